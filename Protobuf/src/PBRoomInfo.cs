/*
 * Defines a game room as a protobuf-net message. It holds optional room, map and timing values,
 * plus repeated lists of PBUserGameData, PBHeroGameData, string IDs, PBStringStringEntry and
 * PBResCache items. Scalars keep presence in nullable fields exposed through Specified properties
 * and ShouldSerialize/Reset hooks. Lists are fixed instances the serializer appends into. Each
 * nested PBHeroGameData applies the same presence rules inside its own list element.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
	[SerializableAttribute, ProtoContract(Name="PBRoomInfo")]
	public class PBRoomInfo : IExtensible
	{
		private string _roomName = null;
		private string _roomID = null;
		private string _mapID = null;
		private long? _startGameTime = default(long?);
		private long? _gameTimeLenght = default(long?);
		// 用户信息
		private readonly List<PBUserGameData> _playerInGame = new List<PBUserGameData>();
		/// <summary>
		/// Every list field is readonly and created here, so its getter never returns null.
		/// Decoding into an existing instance appends to these lists rather than replacing them.
		/// </summary>
		private readonly List<PBHeroGameData> _heroInfoInGame = new List<PBHeroGameData>();
		// 参与游戏的商店ID
		private readonly List<string> _shopItemIDList = new List<string>();
		// 参与游戏的公有技能
		private readonly List<string> _commondSkillIDList = new List<string>();
		private readonly List<PBStringStringEntry> _luaScripts = new List<PBStringStringEntry>();
		private readonly List<PBResCache> _resIds = new List<PBResCache>();

		[ProtoMember(1, IsRequired = false, Name="roomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RoomName
		{
			get { return _roomName ?? (string)""; }
			set { _roomName = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool RoomNameSpecified
		{
			get { return _roomName != null; }
			set
			{
				if (value == (_roomName == null))
					_roomName = value ? this.RoomName : (string)null;
			}
		}
		private bool ShouldSerializeRoomName() { return RoomNameSpecified; }
		private void ResetRoomName() { RoomNameSpecified = false; }

		[ProtoMember(2, IsRequired = false, Name="roomID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RoomID
		{
			get { return _roomID ?? (string)""; }
			set { _roomID = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RoomIDSpecified
		{
			get { return _roomID != null; }
			set
			{
				if (value == (_roomID == null))
					_roomID = value ? this.RoomID : (string)null;
			}
		}
		private bool ShouldSerializeRoomID() { return RoomIDSpecified; }
		private void ResetRoomID() { RoomIDSpecified = false; }

		[ProtoMember(3, IsRequired = false, Name="mapID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MapID
		{
			get { return _mapID ?? (string)""; }
			set { _mapID = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool MapIDSpecified
		{
			get { return _mapID != null; }
			set
			{
				if (value == (_mapID == null))
					_mapID = value ? this.MapID : (string)null;
			}
		}
		private bool ShouldSerializeMapID() { return MapIDSpecified; }
		private void ResetMapID() { MapIDSpecified = false; }

		/// <summary>
		/// ZigZag maps signed values onto small unsigned varints, so -1 takes one byte instead of
		/// ten. The peer must treat this tag as sint64.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="startGameTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long StartGameTime
		{
			// An unset value reads as 0, the same as an explicit 0. Only StartGameTimeSpecified
			// tells the two apart, and only a set value is written.
			get { return _startGameTime ?? default(long); }
			set { _startGameTime = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool StartGameTimeSpecified
		{
			get { return _startGameTime != null; }
			set
			{
				// For example, setting the flag true while unset stores 0, so a zero start time is
				// then sent. Setting it false on a stored 5 clears it to null.
				if (value == (_startGameTime == null))
					_startGameTime = value ? this.StartGameTime : (long?)null;
			}
		}
		private bool ShouldSerializeStartGameTime() { return StartGameTimeSpecified; }
		private void ResetStartGameTime() { StartGameTimeSpecified = false; }

		[ProtoMember(5, IsRequired = false, Name="gameTimeLenght", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long GameTimeLenght
		{
			get { return _gameTimeLenght ?? default(long); }
			set { _gameTimeLenght = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GameTimeLenghtSpecified
		{
			get { return _gameTimeLenght != null; }
			set
			{
				if (value == (_gameTimeLenght == null))
					_gameTimeLenght = value ? this.GameTimeLenght : (long?)null;
			}
		}
		private bool ShouldSerializeGameTimeLenght() { return GameTimeLenghtSpecified; }
		private void ResetGameTimeLenght() { GameTimeLenghtSpecified = false; }

		/// <summary>
		/// Tag numbers, not property names, identify members on the wire, and tags 9 and 11–20 are
		/// unused here. Existing numbers must stay fixed for peers to keep decoding.
		/// </summary>
		[ProtoMember(6, Name="playerInGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PBUserGameData> PlayerInGame
		{
			get { return _playerInGame; }
		}

		[ProtoMember(7, Name="heroInfoInGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PBHeroGameData> HeroInfoInGame
		{
			get { return _heroInfoInGame; }
		}

		[ProtoMember(8, Name="shopItemIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> ShopItemIDList
		{
			get { return _shopItemIDList; }
		}

		[ProtoMember(10, Name="commondSkillIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> CommondSkillIDList
		{
			get { return _commondSkillIDList; }
		}

		/// <summary>
		/// Each entry is encoded as its own embedded message under tag 21, and list order is
		/// preserved on the wire.
		/// </summary>
		[ProtoMember(21, Name="lua_scripts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PBStringStringEntry> LuaScripts
		{
			get { return _luaScripts; }
		}

		[ProtoMember(22, Name="res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PBResCache> ResIds
		{
			get { return _resIds; }
		}
		/// <summary>
		/// This keeps wire fields that this class does not declare. It is created only when
		/// createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
