/*
 * Sends an activation code for testing as a protobuf-net message. It has the cmdDesc/cmd header
 * (unset defaults "re_test_activation_code" and 81), a required code and an optional deviceCode.
 * Code has no presence tracking and is written on every serialization. The deviceCode and header
 * fields are written only when their backing fields hold a value.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Xml;
using global::System.Xml.Schema;
using global::System.Xml.Serialization;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace Protobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTestActivationCodeRequest")]
	public class PBTestActivationCodeRequest : global::ProtoBuf.IExtensible
	{
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "re_test_activation_code"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != default(string); }
			// Does nothing when presence already matches the request; otherwise true stores the
			// default text and false clears it.
			set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }
		private int? _cmd;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Unset reads as 81.
			get { return _cmd ?? 81; }
			set { _cmd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdSpecified
		{
			get { return _cmd != null; }
			set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
		}
		private bool ShouldSerializeCmd() { return CmdSpecified; }
		private void ResetCmd() { CmdSpecified = false; }

		private string _code;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Code
		{
			// Returns the raw field, so an unassigned Code is null rather than "".
			get { return _code; }
			set { _code = value; }
		}
		private string _deviceCode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeviceCode
		{
			// A missing deviceCode reads as "", matching the other optional strings.
			get { return _deviceCode ?? ""; }
			set { _deviceCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeviceCodeSpecified
		{
			get { return _deviceCode != null; }
			// Example: DeviceCodeSpecified = true on a fresh object stores "", and an empty tag-3
			// string is then written.
			set { if (value == (_deviceCode == null)) _deviceCode = value ? this.DeviceCode : null; }
		}
		private bool ShouldSerializeDeviceCode() { return DeviceCodeSpecified; }
		private void ResetDeviceCode() { DeviceCodeSpecified = false; }

		/// <summary>
		/// Unknown-field storage, created lazily through Extensible.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
