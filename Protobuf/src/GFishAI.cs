/*
 * Defines four protobuf-net message contracts for robot table traffic: a join response, a leave
 * request, a leave response and a server-pushed notice. Each optional scalar is kept in a nullable
 * field so that "never set" differs from "set to the default value". Its getter fills in a
 * per-message default when the field is null. The paired Specified property and the
 * ShouldSerialize/Reset methods let protobuf-net write the field only while the backing field is
 * non-null. The Cmd defaults (182 to 185) identify each message, cmdDesc always uses tag 999, and
 * the responses carry a nested PBRobotTable by reference.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
	/// <summary>
	/// 加入机器人桌子的响应
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PBJoinRobotTableResponse")]
	public class PBJoinRobotTableResponse : IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net uses to create the instance before filling
		/// its fields while reading.
		/// </summary>
		public PBJoinRobotTableResponse() {}
		
		/// <summary>
		/// Null means cmdDesc was never assigned or received. The getter still returns the default
		/// text, but nothing is written for tag 999 while the field stays null.
		/// </summary>
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "cd_join_robot_table"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdDescSpecified
		{
			get { return _cmdDesc != null; }
			set
			{
				// The assignment runs only when the requested state differs from the current one.
				// Example: with _cmdDesc null, setting true compares true with true, so the field
				// takes the default text from the getter and will now be serialized. Setting false
				// while already null compares false with true and changes nothing.
				if (value == (_cmdDesc == null))
					_cmdDesc = value ? this.CmdDesc : (string)null;
			}
		}
		/// <summary>
		/// protobuf-net finds this method by name and skips tag 999 when it returns false.
		/// </summary>
		private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
		/// <summary>
		/// Also found by name; it puts the field back to null so the getter falls back to the
		/// default text.
		/// </summary>
		private void ResetCmdDesc() { CmdDescSpecified = false; }

		/// <summary>
		/// Nullable so that a received cmd of 0 can be told apart from an absent one, which reads
		/// as 182.
		/// </summary>
		private int? _cmd;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// Example: a freshly constructed response reads Cmd as 182 while CmdSpecified is
			// false. The number is therefore not on the wire unless Cmd is assigned or
			// CmdSpecified is set true.
			get { return _cmd ?? (int)182; }
			set { _cmd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CmdSpecified
		{
			get { return _cmd != null; }
			set
			{
				// Turning this on while unset stores 182 in _cmd, which makes the default explicit
				// and serialized.
				if (value == (_cmd == null))
					_cmd = value ? this.Cmd : (int?)null;
			}
		}
		private bool ShouldSerializeCmd() { return CmdSpecified; }
		private void ResetCmd() { CmdSpecified = false; }

		/// <summary>
		/// Holds the result code. An absent value reads as 0, so only ResultInfoSpecified shows
		/// whether a value actually arrived.
		/// </summary>
		private int? _resultInfo;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"result_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ResultInfo
		{
			get { return _resultInfo ?? (int)0; }
			set { _resultInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ResultInfoSpecified
		{
			get { return _resultInfo != null; }
			set
			{
				if (value == (_resultInfo == null))
					_resultInfo = value ? this.ResultInfo : (int?)null;
			}
		}
		private bool ShouldSerializeResultInfo() { return ResultInfoSpecified; }
		private void ResetResultInfo() { ResultInfoSpecified = false; }

		/// <summary>
		/// Nested message held by reference with no Specified pair. Null means the table field is
		/// omitted on write and stays null if it is not received.
		/// </summary>
		private PBRobotTable _table = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"table", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PBRobotTable Table
		{
			get { return _table; }
			set { _table = value; }
		}
	
		/// <summary>
		/// Holds fields read from the wire that this class does not declare. It is created lazily
		/// by Extensible.GetExtensionObject when createIfMissing is true; with false the call may
		/// return null.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  /// <summary>
  /// <br>[请求] 机器人让座离开</br>
  /// <br>(cmd = 183)</br>
  /// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PBLevelRobotTableRequest")]
	public class PBLevelRobotTableRequest : IExtensible
	{
		public PBLevelRobotTableRequest() {}
		
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			// Default description for the leave request. As in the other messages, it is sent only
			// if it is assigned or CmdDescSpecified is set true.
			get { return _cmdDesc ?? "re_level_robot_table"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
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

		private int? _cmd;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// 183 identifies the leave request when no cmd was assigned or received.
			get { return _cmd ?? (int)183; }
			set { _cmd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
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
		/// Target table id. It reads 0 when absent, so a caller that must tell table 0 from "unset"
		/// has to check TableIdSpecified.
		/// </summary>
		private int? _tableId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TableId
		{
			get { return _tableId ?? (int)0; }
			set { _tableId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TableIdSpecified
		{
			get { return _tableId != null; }
			set
			{
				// Same toggle rule as the other Specified setters: turning it on while unset
				// stores 0 explicitly so the id is sent.
				if (value == (_tableId == null))
					_tableId = value ? this.TableId : (int?)null;
			}
		}
		private bool ShouldSerializeTableId() { return TableIdSpecified; }
		private void ResetTableId() { TableIdSpecified = false; }
	
		private ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  /// <summary>
  /// <br>[响应] 机器人让座离开</br>
  /// <br>(cmd = 184)</br>
  /// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PBLevelRobotTableResponse")]
	public class PBLevelRobotTableResponse : IExtensible
	{
		public PBLevelRobotTableResponse() {}
		
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			get { return _cmdDesc ?? "cd_level_robot_table"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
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

		private int? _cmd;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// 184 identifies the leave response when no cmd was assigned or received.
			get { return _cmd ?? (int)184; }
			set { _cmd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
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

		private int? _resultInfo;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"result_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ResultInfo
		{
			// Same rule as the join response: 0 stands both for an explicit 0 and for a missing
			// result, and ResultInfoSpecified separates the two.
			get { return _resultInfo ?? (int)0; }
			set { _resultInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ResultInfoSpecified
		{
			get { return _resultInfo != null; }
			set
			{
				if (value == (_resultInfo == null))
					_resultInfo = value ? this.ResultInfo : (int?)null;
			}
		}
		private bool ShouldSerializeResultInfo() { return ResultInfoSpecified; }
		private void ResetResultInfo() { ResultInfoSpecified = false; }

		/// <summary>
		/// 让座后的桌子状态
		/// </summary>
		private PBRobotTable _table = null;
		/// <summary>
		/// Same null-means-absent rule as the table in the join response.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"table", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PBRobotTable Table
		{
			get { return _table; }
			set { _table = value; }
		}
	
		private ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  /// <summary>
  /// <br>[响应 服务器推送] 机器人通知 往桌子添加机器人/或半满 桌子状态发生变化</br>
  /// <br>(cmd = 185)</br>
  /// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PBRobotNoticeResponse")]
	public class PBRobotNoticeResponse : IExtensible
	{
		public PBRobotNoticeResponse() {}
		
		private string _cmdDesc;
		[global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CmdDesc
		{
			// The notice is pushed by the server, so on the receiving side this text and the Cmd
			// below usually come from the wire or fall back to these defaults.
			get { return _cmdDesc ?? "cd_robot_notice"; }
			set { _cmdDesc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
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

		private int? _cmd;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cmd
		{
			// 185 identifies the pushed notice when no cmd was assigned or received.
			get { return _cmd ?? (int)185; }
			set { _cmd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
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
		/// Countdown and TotalSecond are separate plain ints that each read 0 when absent; the code
		/// itself sets no relation between them.
		/// </summary>
		private int? _countdown;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Countdown
		{
			get { return _countdown ?? (int)0; }
			set { _countdown = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CountdownSpecified
		{
			get { return _countdown != null; }
			set
			{
				// Turning this on while unset writes 0 explicitly, so the receiver sees a
				// countdown of 0 rather than no countdown.
				if (value == (_countdown == null))
					_countdown = value ? this.Countdown : (int?)null;
			}
		}
		private bool ShouldSerializeCountdown() { return CountdownSpecified; }
		private void ResetCountdown() { CountdownSpecified = false; }

		private int? _totalSecond;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"total_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalSecond
		{
			get { return _totalSecond ?? (int)0; }
			set { _totalSecond = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TotalSecondSpecified
		{
			get { return _totalSecond != null; }
			set
			{
				if (value == (_totalSecond == null))
					_totalSecond = value ? this.TotalSecond : (int?)null;
			}
		}
		private bool ShouldSerializeTotalSecond() { return TotalSecondSpecified; }
		private void ResetTotalSecond() { TotalSecondSpecified = false; }

		/// <summary>
		/// 1:往桌子里添加机器人,  2:机器人退出
		/// </summary>
		private int? _type;
		/// <summary>
		/// Per the field comment, 1 adds robots to the table and 2 is robot exit. An absent type
		/// reads as 0, which matches neither case.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _type ?? (int)0; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TypeSpecified
		{
			get { return _type != null; }
			set
			{
				// Setting true while unset stores 0, which would send a type that neither
				// documented case uses.
				if (value == (_type == null))
					_type = value ? this.Type : (int?)null;
			}
		}
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		private int? _roomId;
		/// <summary>
		/// Room and table ids below read 0 when absent, and their Specified properties report
		/// whether they were set.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _roomId ?? (int)0; }
			set { _roomId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RoomIdSpecified
		{
			get { return _roomId != null; }
			set
			{
				if (value == (_roomId == null))
					_roomId = value ? this.RoomId : (int?)null;
			}
		}
		private bool ShouldSerializeRoomId() { return RoomIdSpecified; }
		private void ResetRoomId() { RoomIdSpecified = false; }

		private int? _tableId;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TableId
		{
			get { return _tableId ?? (int)0; }
			set { _tableId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TableIdSpecified
		{
			get { return _tableId != null; }
			set
			{
				if (value == (_tableId == null))
					_tableId = value ? this.TableId : (int?)null;
			}
		}
		/// <summary>
		/// Together with ResetTableId, this is found by name by protobuf-net and controls whether
		/// tag 6 is written.
		/// </summary>
		private bool ShouldSerializeTableId() { return TableIdSpecified; }
		private void ResetTableId() { TableIdSpecified = false; }
	
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy extension storage as in the other messages, kept separately in each instance.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
