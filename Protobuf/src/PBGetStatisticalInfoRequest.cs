/*
 * Defines a protobuf-net message with a text tag and a numeric command. Each value sits in a
 * nullable field where null means absent. Getters fall back to fixed defaults, and the Specified
 * and ShouldSerialize/Reset members let the serializer write only the values that were set.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
	[SerializableAttribute, ProtoContract(Name="PBGetStatisticalInfoRequest")]
	public class PBGetStatisticalInfoRequest : IExtensible
	{
		private string _cmdDesc = null;
		private int? _cmd = default(int?);

		[ProtoMember(999, IsRequired = false, Name="cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? (string)"re_statistical_info"; }
			set { _cmdDesc = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != null; }
			set
			{
				// This acts only on a real change of state. Setting true on a null field stores
				// the current default, and setting false on a set field clears it back to null.
				if (value == (_cmdDesc == null))
					_cmdDesc = value ? this.CmdDesc : (string)null;
			}
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }

		[ProtoMember(1, IsRequired = false, Name="cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Cmd
		{
			// An unset cmd reads as 7 but is not written, whereas an explicit `Cmd = 7` marks it
			// present.
			get { return _cmd ?? 7; }
			set { _cmd = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool CmdSpecified
		{
			get { return _cmd != null; }
			set
			{
				if (value == (_cmd == null))
					_cmd = value ? this.Cmd : (int?)null;
			}
		}
		private bool ShouldSerializeCmd() { return CmdSpecified; }
		private void ResetCmd() { CmdSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
