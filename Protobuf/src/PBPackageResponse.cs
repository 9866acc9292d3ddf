/*
 * Declares a response message carrying a command number, a command description and an integer
 * coupon field. Each is held as a nullable value and is sent only when set. For any of these the
 * sender left out, readers get 212, "cd_package_info" or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBPackageResponse")]
        public class PBPackageResponse : global::ProtoBuf.IExtensible
        {
        
            private string _cmdDesc;
            [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string CmdDesc
            {
                // ShouldSerializeCmdDesc checks _cmdDesc, so this default is reported locally but
                // is not sent until assigned or flagged.
                get { return _cmdDesc ?? (global::System.String)"cd_package_info"; }
                set { _cmdDesc = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool CmdDescSpecified
            {
                get { return _cmdDesc != null; }
                set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
            }
            private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
            private  void ResetCmdDesc() { CmdDescSpecified = false; }


            private int? _cmd;
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Cmd
            {
                get { return _cmd ?? (int)212; }
                set { _cmd = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool CmdSpecified
            {
                get { return _cmd != null; }
                // Setting the flag to true on an unset field stores 212, so it is written. Setting
                // it to false nulls the field. Setting the flag to the state it already has does
                // nothing.
                set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
            }
            private bool ShouldSerializeCmd() { return CmdSpecified; }
            private void ResetCmd() { CmdSpecified = false; }   
            
            private int? _coupon;
            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"coupon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Coupon
            {
                // A coupon of 0 after reading may have been sent explicitly or may be absent;
                // CouponSpecified tells the two apart. Assigning 0 still marks the field set, and
                // it is written.
                get { return _coupon ?? default(int); }
                set { _coupon = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool CouponSpecified
            {
                get { return _coupon != null; }
                set { if (value == (_coupon == null)) _coupon = value ? this.Coupon : (int?)null; }
            }
            private bool ShouldSerializeCoupon() { return CouponSpecified; }
            private void ResetCoupon() { CouponSpecified = false; }
            /// <summary>
            /// Holds unknown fields met while reading. It is created only when GetExtensionObject
            /// asks for it with createIfMissing true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }    
}
