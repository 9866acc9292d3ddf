/*
 * Carries a game-start notice request with a command label (tag 999), a command number (tag 1) and
 * a game server id (tag 2), all optional. Each has a nullable backing field. The getter falls back
 * to a default, and the Specified property reports or toggles presence. ShouldSerialize and Reset
 * let protobuf-net write only the fields that are present and clear them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBNoticeGameStartRequest")]
	public class PBNoticeGameStartRequest : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		private int? _gameServerId;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "re_game_start";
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
				bool flag = value == (this._cmdDesc == null);
				if (flag)
				{
					// Turning presence on stores the fallback label so it is written; turning it
					// off returns the field to null.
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
				// The getter returns 110 only while _cmd is null; assigning any value, even 110,
				// marks tag 1 present.
				return this._cmd ?? 110;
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

		[ProtoMember(2, IsRequired=false, Name="gameServerId", DataFormat=DataFormat.TwosComplement)]
		public int GameServerId
		{
			get
			{
				// A server id of 0 is also what an absent field reads as; use
				// GameServerIdSpecified to tell them apart.
				return this._gameServerId ?? 0;
			}
			set
			{
				this._gameServerId = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool GameServerIdSpecified
		{
			get
			{
				return this._gameServerId != null;
			}
			set
			{
				bool flag = value == (this._gameServerId == null);
				if (flag)
				{
					this._gameServerId = (value ? new int?(this.GameServerId) : default(int?));
				}
			}
		}

		private bool ShouldSerializeGameServerId()
		{
			return this.GameServerIdSpecified;
		}

		private void ResetGameServerId()
		{
			this.GameServerIdSpecified = false;
		}

		private IExtension extensionObject;

		/// <summary>
		/// Returns the stored extension object holding undeclared fields, creating it through the
		/// Extensible helper only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
