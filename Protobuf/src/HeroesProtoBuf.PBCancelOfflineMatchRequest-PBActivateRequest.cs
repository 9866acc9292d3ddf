/*
 * Protobuf-net message contracts that a client and server exchange as typed requests and
 * responses: cancelling and accepting an offline match, registering, pre-login and account
 * activation. Every class carries the same header of a numeric command in field 1 and a text tag
 * in field 999, and each class has its own default for both. Optional members keep a nullable
 * backing field, and the serializer asks the paired Specified and ShouldSerialize members whether
 * to write them. Required members are plain properties with no fallback. Each instance holds its
 * own state, so no call order is needed; unrecognised wire fields go to a per-instance extension
 * store.
 */
namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Carries only the two header fields, so the message's command number and tag are all it
    /// conveys.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBCancelOfflineMatchRequest")]
    public class PBCancelOfflineMatchRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null here means "not set": the getter then reports a default, but the Specified flag
        /// reports false, so nothing is written for field 999.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Nullable, so an unset command and an explicitly stored one can be told apart even when
        /// both read as the same number.
        /// </summary>
        private int? _cmd;
        /// <summary>
        /// Created on demand by protobuf-net's Extensible helper to keep wire fields that no member
        /// here maps to, so they can be written back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        public PBCancelOfflineMatchRequest() {}

        /// <summary>
        /// Tag 999 sits far from the payload tags, which leaves the low numbers for message
        /// content.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The fallback is computed on every read and never stored, so reading CmdDesc does not
            // change CmdDescSpecified.
            get { return _cmdDesc ?? "re_cancel_offline_match"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            // Acts only when the request changes state. Setting true while _cmdDesc is null copies
            // the current default "re_cancel_offline_match" into the field. Setting false while a
            // value is present clears it to null. Setting the flag to the state it already has is
            // a no-op, so an existing custom value survives.
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        /// <summary>
        /// Found by name through the ShouldSerialize convention: returning false makes the
        /// serializer skip field 999 entirely.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        /// <summary>
        /// Found by name through the Reset convention. It clears the value back to null rather than
        /// writing the default.
        /// </summary>
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Example: on a new instance, Cmd reads 125 and CmdSpecified is false, so field 1 is
            // omitted. After "Cmd = 125", the value is the same but is now stored, so it is
            // written.
            get { return _cmd ?? 125; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Same toggle rule as CmdDescSpecified: turning it on freezes 125 into _cmd, and
            // turning it off restores the unset state.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        /// <summary>
        /// The explicit interface implementation keeps extension access off the public surface.
        /// Passing false returns the existing store (or null) without allocating one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Same header-only shape as the cancel request. Only the defaults differ, and its tag uses the
    /// "cd_" prefix that the response classes here use, where the requests use "re_".
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBCancelMatchResponse")]
    public class PBCancelMatchResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private ProtoBuf.IExtension extensionObject;
        public PBCancelMatchResponse() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Returned only while nothing is stored, so a decoded message without field 999 still
            // reads this text.
            get { return _cmdDesc ?? "cd_cancel_offline_match"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Example: a message decoded without field 1 reads Cmd as 126 while CmdSpecified stays
            // false.
            get { return _cmd ?? 126; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Turning this on while _cmd is null stores 126 explicitly, so a later serialize
            // writes field 1.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Adds a room identifier to the header, making it the first message here with a payload field.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBAcceptOfflineMatchRequest")]
    public class PBAcceptOfflineMatchRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// There is no Specified companion and no fallback, so it stays null until assigned.
        /// </summary>
        private string _matchingRoomId;
        private ProtoBuf.IExtension extensionObject;
        public PBAcceptOfflineMatchRequest() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_accept_offline_match"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Default command for this message type. It is used when field 1 is absent on decode
            // or was never set locally.
            get { return _cmd ?? 127; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Marked required with tag 2. Unlike the header fields, it has no ShouldSerialize or
        /// Specified gate.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"matching_room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MatchingRoomId
        {
            // Returns the raw field, so a new instance yields null rather than an empty string.
            get { return _matchingRoomId; }
                set { _matchingRoomId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Header plus two required credential strings, at tags 2 and 3.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBRegisterRequest")]
    public class PBRegisterRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _email;
        private string _password;
        private ProtoBuf.IExtension extensionObject;
        public PBRegisterRequest() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_register"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 69 applies only while _cmd is null. Assigning any value, including 69,
            // marks the field for output.
            get { return _cmd ?? 69; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Toggling on copies 69 into _cmd, and toggling off clears it. If the flag already
            // matches, nothing changes.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Required, with no default: the getter hands back whatever was assigned, null included.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Email
        {
            get { return _email; }
                set { _email = value; }
        }

        /// <summary>
        /// Sent as a plain string field in the message, with the same required, no-default handling
        /// as Email.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password
        {
            get { return _password; }
                set { _password = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Reply to the registration request: a required outcome flag plus an optional text message.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBRegisterResponse")]
    public class PBRegisterResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// A plain bool with no nullable wrapper, so it cannot express "absent" and starts as
        /// false.
        /// </summary>
        private bool _success;
        private string _message;
        private ProtoBuf.IExtension extensionObject;
        public PBRegisterResponse() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_register"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 70; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Required and non-nullable, so a new instance reports false until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Success
        {
            get { return _success; }
                set { _success = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            // Reading yields "" when unset, which looks the same as an explicitly empty message.
            // Use MessageSpecified to tell them apart: after "Message = \"\"" it is true, and on a
            // new instance it is false.
            get { return _message ?? ""; }
                set { _message = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool MessageSpecified
        {
            get { return _message!= null; }
            // Turning this on while unset stores "" so that an empty field 3 gets written. Turning
            // it off drops the field from output.
            set { if (value == (_message== null)) _message = value ? this.Message : (string)null; }
        }

        private bool ShouldSerializeMessage() { return MessageSpecified; }
        private void ResetMessage() { MessageSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Header, two required strings at tags 2 and 3, and an optional 64-bit value at tag 4.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBPreLoginRequest")]
    public class PBPreLoginRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _name;
        private string _password;
        /// <summary>
        /// Nullable so that a stored 0 and an absent field stay distinct, even though both read as
        /// 0.
        /// </summary>
        private long? _lefttime;
        private ProtoBuf.IExtension extensionObject;
        public PBPreLoginRequest() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_pre_login"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Default command for this request when field 1 is absent or unset.
            get { return _cmd ?? 71; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name; }
                set { _name = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password
        {
            get { return _password; }
                set { _password = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative long takes the full ten bytes on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Lefttime
        {
            // Falls back to 0 when unset. Check LefttimeSpecified to know whether 0 was actually
            // received.
            get { return _lefttime ?? default(long); }
                set { _lefttime = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool LefttimeSpecified
        {
            get { return _lefttime != null; }
            // Turning this on while unset stores 0 explicitly, so field 4 is serialized with value
            // 0.
            set { if (value == (_lefttime == null)) _lefttime = value ? this.Lefttime : (long?)null; }
        }

        private bool ShouldSerializeLefttime() { return LefttimeSpecified; }
        private void ResetLefttime() { LefttimeSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Response to pre-login: optional message, token and long value at tags 3 to 5, plus a
    /// required int result at tag 6.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBPreLoginResponse")]
    public class PBPreLoginResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _message;
        private string _token;
        private long? _lefttime;
        /// <summary>
        /// A non-nullable int, so the result has no unset state and starts at 0.
        /// </summary>
        private int _result;
        private ProtoBuf.IExtension extensionObject;
        public PBPreLoginResponse() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_pre_login"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Default command for this response. It is read back only while _cmd holds nothing.
            get { return _cmd ?? 72; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            // Same empty-string fallback as the registration response. Presence is tracked
            // separately by MessageSpecified.
            get { return _message ?? ""; }
                set { _message = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool MessageSpecified
        {
            get { return _message!= null; }
            set { if (value == (_message== null)) _message = value ? this.Message : (string)null; }
        }

        private bool ShouldSerializeMessage() { return MessageSpecified; }
        private void ResetMessage() { MessageSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Token
        {
            // An absent token reads as "", so test TokenSpecified before treating the value as
            // issued.
            get { return _token ?? ""; }
                set { _token = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool TokenSpecified
        {
            get { return _token!= null; }
            // Turning this on while unset stores "" as the token. Turning it off nulls it so that
            // tag 4 is not written.
            set { if (value == (_token== null)) _token = value ? this.Token : (string)null; }
        }

        private bool ShouldSerializeToken() { return TokenSpecified; }
        private void ResetToken() { TokenSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Lefttime
        {
            // Reads 0 when field 5 was absent. The same two-state rule as the request's Lefttime
            // applies.
            get { return _lefttime ?? default(long); }
                set { _lefttime = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool LefttimeSpecified
        {
            get { return _lefttime != null; }
            set { if (value == (_lefttime == null)) _lefttime = value ? this.Lefttime : (long?)null; }
        }

        private bool ShouldSerializeLefttime() { return LefttimeSpecified; }
        private void ResetLefttime() { LefttimeSpecified = false; }

        /// <summary>
        /// Required and always written, since it has no ShouldSerialize gate. Callers get 0 unless
        /// it is assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _result; }
                set { _result = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Header-only message like the cancel messages: the command number and tag are its entire
    /// content.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBNotActivateResponse")]
    public class PBNotActivateResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private ProtoBuf.IExtension extensionObject;
        public PBNotActivateResponse() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_not_activate"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Default 73 is reported while _cmd is null. CmdSpecified reports whether it is
            // actually stored.
            get { return _cmd ?? 73; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Toggling on freezes 73 into _cmd, and toggling off returns to the unset state.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protobuf {
    using System;
    using ProtoBuf;

    /// <summary>
    /// Header plus three required strings: name, password and activation code at tags 2 to 4.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"PBActivateRequest")]
    public class PBActivateRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _name;
        private string _password;
        private string _activationCode;
        private ProtoBuf.IExtension extensionObject;
        public PBActivateRequest() {}

        [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_activate"; }
                set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc!= null; }
            set { if (value == (_cmdDesc== null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }

        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Default command for this request, applied on read only while nothing is stored.
            get { return _cmd ?? 74; }
                set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }

        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Required tag 2, with no default. It reads null until assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name; }
                set { _name = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password
        {
            get { return _password; }
                set { _password = value; }
        }

        /// <summary>
        /// Required tag 4. Like the other payload strings here, it has no fallback and no presence
        /// flag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"activation_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ActivationCode
        {
            get { return _activationCode; }
                set { _activationCode = value; }
        }
        /// <summary>
        /// Lets protobuf-net reach this instance's store of unmapped fields, creating it only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
