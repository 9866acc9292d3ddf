/*
 * Declares two protobuf-net request and response pairs: one keyed by black_uid, and one by
 * sum_skill_id, echoed back as act_sum_skill_id. Each response adds an integer outcome on tag 3.
 * Every scalar member is stored in a nullable backing field. Getters substitute a fixed fallback
 * when that field is null, the Specified properties report and toggle the nullness, and the
 * private ShouldSerialize methods hand it to the serializer so only assigned members reach the
 * wire. Within each pair, the response's cmd fallback is one higher than the request's (0x2e/0x2f
 * and 0x80/0x81). Each instance keeps its own extension store for tags it does not declare.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    /// <summary>
    /// The ProtoContract Name is the message name protobuf-net uses for this contract, so the C#
    /// class name could change without affecting it.
    /// </summary>
    [ProtoContract(Name="PBAddBlackRequest")]
    [Serializable]
    public class PBAddBlackRequest : IExtensible
    {
        /// <summary>
        /// Backing fields stay null until a setter or deserialization fills them. That null is
        /// exactly what the Specified properties test.
        /// </summary>
        private string _cmdDesc;
        private int? _cmd;
        private string _blackUid;
        private IExtension extensionObject;

        public PBAddBlackRequest()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            // The fallback "re_add_black" is only for reading. A fresh instance still has
            // CmdDescSpecified false and writes no cmdDesc.
            get => 
                this._cmdDesc ?? "re_add_black";
            set => 
                this._cmdDesc = value;
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                // A change happens only when the requested flag differs from the current state.
                // Setting true on a field that is already set keeps its value instead of
                // overwriting it with the fallback.
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        /// <summary>
        /// Reset routes through the Specified setter, so it has the same effect as nulling the
        /// backing field; reading CmdDesc afterwards gives the fallback again.
        /// </summary>
        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            // Example: new PBAddBlackRequest().Cmd reads 0x2e (46) while CmdSpecified is false.
            // After Cmd = 46 the value reads the same, but CmdSpecified turns true and tag 1 is
            // written.
            get => 
                this._cmd ?? 0x2e;
            set => 
                this._cmd = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    // Turning the flag on stores the current getter value, which is 0x2e when the
                    // field was unset.
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd() => 
            this.CmdSpecified;

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="black_uid", DataFormat=DataFormat.Default)]
        public string BlackUid
        {
            // Unset and empty both read as "". A caller that must send an empty uid has to assign
            // "" so that BlackUidSpecified becomes true.
            get => 
                this._blackUid ?? "";
            set => 
                this._blackUid = value;
        }

        [Browsable(false), XmlIgnore]
        public bool BlackUidSpecified
        {
            get => 
                this._blackUid != null;
            set
            {
                if (value == (this._blackUid == null))
                {
                    // Same toggle rule as the other members: false nulls the uid, and true on an
                    // unset uid stores "".
                    this._blackUid = value ? this.BlackUid : null;
                }
            }
        }

        private bool ShouldSerializeBlackUid() => 
            this.BlackUidSpecified;

        private void ResetBlackUid()
        {
            this.BlackUidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response side: black_uid is repeated on tag 2, and result_info is added on tag 3.
    /// </summary>
    [ProtoContract(Name="PBAddBlackResponse")]
    [Serializable]
    public class PBAddBlackResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _blackUid;
        /// <summary>
        /// Nullable so that a result of 0 that was sent can be told apart from one that was absent.
        /// ResultInfo itself reads 0 in both cases.
        /// </summary>
        private int? _resultInfo;
        private IExtension extensionObject;

        public PBAddBlackResponse()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "cd_add_black";
            set => 
                this._cmdDesc = value;
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get => 
                this._cmd ?? 0x2f;
            set => 
                this._cmd = new int?(value);
        }

        [Browsable(false), XmlIgnore]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd() => 
            this.CmdSpecified;

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="black_uid", DataFormat=DataFormat.Default)]
        public string BlackUid
        {
            get => 
                this._blackUid ?? "";
            set => 
                this._blackUid = value;
        }

        [Browsable(false), XmlIgnore]
        public bool BlackUidSpecified
        {
            get => 
                this._blackUid != null;
            set
            {
                if (value == (this._blackUid == null))
                {
                    this._blackUid = value ? this.BlackUid : null;
                }
            }
        }

        private bool ShouldSerializeBlackUid() => 
            this.BlackUidSpecified;

        private void ResetBlackUid()
        {
            this.BlackUidSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="result_info", DataFormat=DataFormat.TwosComplement)]
        public int ResultInfo
        {
            // The fallback 0 is also the protobuf default for int32, so a reader that ignores
            // ResultInfoSpecified sees the same value whether or not the field arrived.
            get => 
                this._resultInfo ?? 0;
            set => 
                this._resultInfo = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool ResultInfoSpecified
        {
            get => 
                this._resultInfo != null;
            set
            {
                if (value == (this._resultInfo == null))
                {
                    // Turning the flag on while unset stores 0, so tag 3 is then written carrying
                    // that 0.
                    this._resultInfo = value ? new int?(this.ResultInfo) : null;
                }
            }
        }

        private bool ShouldSerializeResultInfo() => 
            this.ResultInfoSpecified;

        private void ResetResultInfo()
        {
            this.ResultInfoSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request carrying one id string on tag 2, under the wire name sum_skill_id.
    /// </summary>
    [ProtoContract(Name="PBReplaceSumSkillRequest")]
    [Serializable]
    public class PBReplaceSumSkillRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _sumSkillId;
        private IExtension extensionObject;

        public PBReplaceSumSkillRequest()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "re_replace_sum_skill";
            set => 
                this._cmdDesc = value;
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            // 0x80 is 128; the matching response falls back to 0x81 (129).
            get => 
                this._cmd ?? 0x80;
            set => 
                this._cmd = new int?(value);
        }

        [Browsable(false), XmlIgnore]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd() => 
            this.CmdSpecified;

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="sum_skill_id", DataFormat=DataFormat.Default)]
        public string SumSkillId
        {
            get => 
                this._sumSkillId ?? "";
            set => 
                this._sumSkillId = value;
        }

        [XmlIgnore, Browsable(false)]
        public bool SumSkillIdSpecified
        {
            get => 
                this._sumSkillId != null;
            set
            {
                if (value == (this._sumSkillId == null))
                {
                    // Clearing the flag nulls the id, so it drops out of the next serialization;
                    // setting it on while unset stores "".
                    this._sumSkillId = value ? this.SumSkillId : null;
                }
            }
        }

        private bool ShouldSerializeSumSkillId() => 
            this.SumSkillIdSpecified;

        private void ResetSumSkillId()
        {
            this.SumSkillIdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// The response keeps tag 2 for the id but names it act_sum_skill_id, and adds an int result on
    /// tag 3.
    /// </summary>
    [ProtoContract(Name="PBReplaceSumSkillResponse")]
    [Serializable]
    public class PBReplaceSumSkillResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _actSumSkillId;
        /// <summary>
        /// Nullable so that a Result of 0 that was sent differs from a missing Result, which
        /// ResultSpecified reports.
        /// </summary>
        private int? _result;
        private IExtension extensionObject;

        public PBReplaceSumSkillResponse()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "cd_replace_sum_skill";
            set => 
                this._cmdDesc = value;
        }

        [Browsable(false), XmlIgnore]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get => 
                this._cmd ?? 0x81;
            set => 
                this._cmd = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd() => 
            this.CmdSpecified;

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="act_sum_skill_id", DataFormat=DataFormat.Default)]
        public string ActSumSkillId
        {
            get => 
                this._actSumSkillId ?? "";
            set => 
                this._actSumSkillId = value;
        }

        [Browsable(false), XmlIgnore]
        public bool ActSumSkillIdSpecified
        {
            get => 
                this._actSumSkillId != null;
            set
            {
                if (value == (this._actSumSkillId == null))
                {
                    this._actSumSkillId = value ? this.ActSumSkillId : null;
                }
            }
        }

        private bool ShouldSerializeActSumSkillId() => 
            this.ActSumSkillIdSpecified;

        private void ResetActSumSkillId()
        {
            this.ActSumSkillIdSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            // Reads 0 when unset. Check ResultSpecified before treating 0 as a value that was
            // received.
            get => 
                this._result ?? 0;
            set => 
                this._result = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool ResultSpecified
        {
            get => 
                this._result != null;
            set
            {
                if (value == (this._result == null))
                {
                    // Setting true on an unset result stores 0, so tag 3 is written with that 0.
                    this._result = value ? new int?(this.Result) : null;
                }
            }
        }

        private bool ShouldSerializeResult() => 
            this.ResultSpecified;

        private void ResetResult()
        {
            this.ResultSpecified = false;
        }

        /// <summary>
        /// Each response instance holds its own extension store, created on first request when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
