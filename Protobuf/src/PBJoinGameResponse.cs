/*
 * Carries a join-game response: a command label and number, a repeated list of user-game records,
 * the game's name and a numeric game type. Scalar fields use nullable backing values for presence.
 * Their getters supply fallbacks, and the Specified, ShouldSerialize and Reset members control
 * whether each field is written. The list has no presence flag: protobuf-net writes each element
 * under tag 2 and fills the same list when reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf.Meta;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBJoinGameResponse")]
	public class PBJoinGameResponse : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		/// <summary>
		/// Created with the object and never replaced, so Data is never null; an empty list means
		/// the message holds no records.
		/// </summary>
		private readonly List<PBUserGameData> _data = new List<PBUserGameData>();
		
		private string _gameName;
		
		private int? _gameType;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "cd_join_game";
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
				return this._cmd ?? 113;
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
		/// There is no setter: callers add to or clear the returned list, and deserialization
		/// appends to it in place.
		/// </summary>
		[ProtoMember(2, Name="data", DataFormat=DataFormat.Default)]
		public List<PBUserGameData> Data
		{
			get
			{
				return this._data;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="game_name", DataFormat=DataFormat.Default)]
		public string GameName
		{
			get
			{
				return this._gameName ?? "";
			}
			set
			{
				this._gameName = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool GameNameSpecified
		{
			get
			{
				return this._gameName != null;
			}
			set
			{
				bool flag = value == (this._gameName == null);
				if (flag)
				{
					this._gameName = (value ? this.GameName : null);
				}
			}
		}

		private bool ShouldSerializeGameName()
		{
			return this.GameNameSpecified;
		}

		private void ResetGameName()
		{
			this.GameNameSpecified = false;
		}

		[ProtoMember(4, IsRequired=false, Name="game_type", DataFormat=DataFormat.TwosComplement)]
		public int GameType
		{
			get
			{
				// GameType reads 0 both when absent and when sent as 0; check GameTypeSpecified to
				// tell them apart.
				return this._gameType ?? 0;
			}
			set
			{
				this._gameType = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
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
					// Example: with _gameType holding 3, GameTypeSpecified = true gives true ==
					// false, so nothing changes and 3 is kept.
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

		private IExtension extensionObject;

		/// <summary>
		/// Returns the store for fields the contract does not declare, creating it only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
