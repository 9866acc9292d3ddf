/*
 * Carries a match-complete request: a command label and number, required game and map names, a
 * repeated list of users, and an optional game id, game type and two camp robot counts. Optional
 * scalars use nullable backing fields. Their getters return a fallback, and their Specified,
 * ShouldSerialize and Reset members control whether they are written. The two required names have
 * no fallback and no presence flag, so their getters return whatever was assigned, including null.
 * The user list is created with the object and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBMatchGameCompleteRequest")]
	public class PBMatchGameCompleteRequest : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		/// <summary>
		/// Never replaced, so Users is never null; deserialization adds elements to this same list.
		/// </summary>
		private readonly List<PBUserGameData> _users = new List<PBUserGameData>();
		
		private string _gameName;
		
		private string _mapName;
		
		private string _gameId;
		
		private int? _gameType;
		
		private int? _campARobotNum;
		
		private int? _campBRobotNum;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "re_match_game_complete";
			}
			set
			{
				this._cmdDesc = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool CmdDescSpecified
		{
			get
			{
				return this._cmdDesc != null;
			}
			set
			{
				bool flag = value == (this._cmdDesc == null);
				if (flag)
				{
					this._cmdDesc = (value ? this.CmdDesc : null);
				}
			}
		}

		private bool ShouldSerializeCmdDesc()
		{
			return this.CmdDescSpecified;
		}

		private void ResetCmdDesc()
		{
			this.CmdDescSpecified = false;
		}

		[ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
		public int Cmd
		{
			get
			{
				// The getter returns 109 only while _cmd is null; an explicit assignment of any
				// value marks tag 1 present.
				return this._cmd ?? 109;
			}
			set
			{
				this._cmd = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool CmdSpecified
		{
			get
			{
				return this._cmd != null;
			}
			set
			{
				bool flag = value == (this._cmd == null);
				if (flag)
				{
					this._cmd = (value ? new int?(this.Cmd) : default(int?));
				}
			}
		}

		private bool ShouldSerializeCmd()
		{
			return this.CmdSpecified;
		}

		private void ResetCmd()
		{
			this.CmdSpecified = false;
		}

		/// <summary>
		/// IsRequired marks tag 2 as required in the contract; unlike the optional strings, this
		/// getter has no fallback, so a name that was never assigned reads as null.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="game_name", DataFormat=DataFormat.Default)]
		public string GameName
		{
			get
			{
				return this._gameName;
			}
			set
			{
				this._gameName = value;
			}
		}

		/// <summary>
		/// Same as GameName for tag 3: no fallback, no Specified flag, and null until assigned.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="map_name", DataFormat=DataFormat.Default)]
		public string MapName
		{
			get
			{
				return this._mapName;
			}
			set
			{
				this._mapName = value;
			}
		}

		/// <summary>
		/// Get-only, so callers add users to the returned list rather than replacing it.
		/// </summary>
		[ProtoMember(4, Name="users", DataFormat=DataFormat.Default)]
		public List<PBUserGameData> Users
		{
			get
			{
				return this._users;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="game_id", DataFormat=DataFormat.Default)]
		public string GameId
		{
			get
			{
				// GameId falls back to an empty string; GameIdSpecified tells an absent id from
				// one sent empty.
				return this._gameId ?? "";
			}
			set
			{
				this._gameId = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool GameIdSpecified
		{
			get
			{
				return this._gameId != null;
			}
			set
			{
				bool flag = value == (this._gameId == null);
				if (flag)
				{
					this._gameId = (value ? this.GameId : null);
				}
			}
		}

		private bool ShouldSerializeGameId()
		{
			return this.GameIdSpecified;
		}

		private void ResetGameId()
		{
			this.GameIdSpecified = false;
		}

		[ProtoMember(6, IsRequired=false, Name="game_type", DataFormat=DataFormat.TwosComplement)]
		public int GameType
		{
			get
			{
				// GameType reads 0 when tag 6 is absent, the same as an explicit 0, unless
				// GameTypeSpecified is checked.
				return this._gameType ?? 0;
			}
			set
			{
				this._gameType = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool GameTypeSpecified
		{
			get
			{
				return this._gameType != null;
			}
			set
			{
				bool flag = value == (this._gameType == null);
				if (flag)
				{
					this._gameType = (value ? new int?(this.GameType) : default(int?));
				}
			}
		}

		private bool ShouldSerializeGameType()
		{
			return this.GameTypeSpecified;
		}

		private void ResetGameType()
		{
			this.GameTypeSpecified = false;
		}

		[ProtoMember(7, IsRequired=false, Name="campARobotNum", DataFormat=DataFormat.TwosComplement)]
		public int CampARobotNum
		{
			get
			{
				// Reads 0 when tag 7 is absent, the same as an explicit 0; CampARobotNumSpecified
				// tells them apart.
				return this._campARobotNum ?? 0;
			}
			set
			{
				this._campARobotNum = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool CampARobotNumSpecified
		{
			get
			{
				return this._campARobotNum != null;
			}
			set
			{
				bool flag = value == (this._campARobotNum == null);
				if (flag)
				{
					this._campARobotNum = (value ? new int?(this.CampARobotNum) : default(int?));
				}
			}
		}

		private bool ShouldSerializeCampARobotNum()
		{
			return this.CampARobotNumSpecified;
		}

		private void ResetCampARobotNum()
		{
			this.CampARobotNumSpecified = false;
		}

		[ProtoMember(8, IsRequired=false, Name="campBRobotNum", DataFormat=DataFormat.TwosComplement)]
		public int CampBRobotNum
		{
			get
			{
				return this._campBRobotNum ?? 0;
			}
			set
			{
				this._campBRobotNum = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool CampBRobotNumSpecified
		{
			get
			{
				return this._campBRobotNum != null;
			}
			set
			{
				bool flag = value == (this._campBRobotNum == null);
				if (flag)
				{
					// Example: on a fresh object, CampBRobotNumSpecified = true gives true ==
					// true, so _campBRobotNum becomes 0 and tag 8 is written with 0; setting it
					// false afterwards clears it back to null.
					this._campBRobotNum = (value ? new int?(this.CampBRobotNum) : default(int?));
				}
			}
		}

		private bool ShouldSerializeCampBRobotNum()
		{
			return this.CampBRobotNumSpecified;
		}

		private void ResetCampBRobotNum()
		{
			this.CampBRobotNumSpecified = false;
		}

		/// <summary>
		/// Holds undeclared fields; it stays null until GetExtensionObject is called with
		/// createIfMissing true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
