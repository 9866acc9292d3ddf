/*
 * Carries a create-game request as a protobuf-net message with five optional fields and a store
 * for fields the contract does not declare. Each optional field keeps a nullable backing value,
 * where null means "not present". Getters fall back to a default when the value is absent. The
 * Specified property reports and toggles presence, and the ShouldSerialize/Reset pair lets
 * protobuf-net skip absent fields and clear them. Tag 999 carries a text label beside the numeric
 * command in tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;
using ProtoBuf.Meta;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBCreateGameRequest")]
	public class PBCreateGameRequest : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		private int? _gameSize;
		
		private string _mapName;
		
		private string _gameName;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "re_create_game";
			}
			set
			{
				this._cmdDesc = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool CmdDescSpecified
		{
			get
			{
				return this._cmdDesc != null;
			}
			set
			{
				// True only when the requested presence differs from the current one, so setting
				// the flag to its current state does nothing.
				bool flag = value == (this._cmdDesc == null);
				if (flag)
				{
					// Turning presence on stores the getter's fallback text so the field is
					// written with it; turning it off sets the value back to null.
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
				// Assigning 111 explicitly still marks the field present, so it is written even
				// though it equals the fallback.
				return this._cmd ?? 111;
			}
			set
			{
				this._cmd = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
					// Example: on a fresh object, CmdSpecified = true gives true == true, so _cmd
					// becomes 111 and tag 1 is written; setting it true again gives true == false
					// and changes nothing.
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

		[ProtoMember(2, IsRequired=false, Name="game_size", DataFormat=DataFormat.TwosComplement)]
		public int GameSize
		{
			get
			{
				// GameSize reads 0 both when absent and when sent as 0; GameSizeSpecified tells
				// the two apart.
				return this._gameSize ?? 0;
			}
			set
			{
				this._gameSize = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool GameSizeSpecified
		{
			get
			{
				return this._gameSize != null;
			}
			set
			{
				bool flag = value == (this._gameSize == null);
				if (flag)
				{
					this._gameSize = (value ? new int?(this.GameSize) : default(int?));
				}
			}
		}

		private bool ShouldSerializeGameSize()
		{
			return this.GameSizeSpecified;
		}

		private void ResetGameSize()
		{
			this.GameSizeSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="map_name", DataFormat=DataFormat.Default)]
		public string MapName
		{
			get
			{
				// Assigning null clears presence, after which MapName reads as an empty string.
				return this._mapName ?? "";
			}
			set
			{
				this._mapName = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool MapNameSpecified
		{
			get
			{
				return this._mapName != null;
			}
			set
			{
				bool flag = value == (this._mapName == null);
				if (flag)
				{
					this._mapName = (value ? this.MapName : null);
				}
			}
		}

		private bool ShouldSerializeMapName()
		{
			return this.MapNameSpecified;
		}

		private void ResetMapName()
		{
			this.MapNameSpecified = false;
		}

		[ProtoMember(4, IsRequired=false, Name="game_name", DataFormat=DataFormat.Default)]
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

		[XmlIgnore]
		[Browsable(false)]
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

		/// <summary>
		/// Holds fields the contract does not declare; it stays null until GetExtensionObject is
		/// asked for it with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
