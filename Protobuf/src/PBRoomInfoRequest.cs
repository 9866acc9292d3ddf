/*
 * Defines a request message with an optional text tag and an optional numeric command. Null
 * backing fields mean absent, getters return fixed defaults, and the Specified and
 * ShouldSerialize/Reset members expose presence to the serializer. A freshly constructed instance
 * therefore writes neither field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
	[SerializableAttribute, ProtoContract(Name="PBRoomInfoRequest")]
	public class PBRoomInfoRequest : IExtensible
	{
		private string _cmdDesc = null;
		private int? _cmd = default(int?);

		/// <summary>
		/// Tag 999 sits apart from cmd's tag 1. The default text is only returned by the getter and
		/// is not sent unless it is assigned or CmdDescSpecified is set true.
		/// </summary>
		[ProtoMember(999, IsRequired = false, Name="cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? (string)"re_game_room_info"; }
			set { _cmdDesc = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != null; }
			set
			{
				if (value == (_cmdDesc == null))
					_cmdDesc = value ? this.CmdDesc : (string)null;
			}
		}
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		private void ResetCmdDesc() { CmdDescSpecified = false; }

		[ProtoMember(1, IsRequired = false, Name="cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Cmd
		{
			get { return _cmd ?? 5; }
			set { _cmd = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdSpecified
		{
			get { return _cmd != null; }
			set
			{
				// For example, setting CmdSpecified true while unset stores 5, so the default is
				// then serialized.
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
