/*
 * Defines a response message that pairs an optional text tag and numeric command with an optional
 * nested PBRoomInfo. The two scalars follow the nullable-field presence pattern with defaults and
 * Specified toggles. The room is a plain reference, and a null value leaves it out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
	[SerializableAttribute, ProtoContract(Name="PBRoomInfoResponse")]
	public class PBRoomInfoResponse : IExtensible
	{
		private string _cmdDesc = null;
		private int? _cmd = default(int?);
		private PBRoomInfo _roomInfo = null;
		
		[ProtoMember(999, IsRequired = false, Name="cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? (string)"cd_game_room_info"; }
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
			// An unset cmd reads as 6. Setting `CmdSpecified = true` turns that 6 into a stored
			// value that is serialized.
			get { return _cmd ?? 6; }
			set { _cmd = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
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
		
		/// <summary>
		/// When this is null, no room_info field is emitted, and decoding a message without tag 2
		/// leaves it null. Callers must check it before reading its lists.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PBRoomInfo RoomInfo
		{
			get { return _roomInfo; }
			set { _roomInfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }		
	}
	
}
