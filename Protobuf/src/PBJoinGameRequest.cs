/*
 * Carries a join-game request with a command label (tag 999), a command number (tag 1) and a game
 * name (tag 2), each optional. Nullable backing fields record presence. Getters substitute a
 * fallback, so reading never returns null. Only fields marked present are serialized, through the
 * ShouldSerialize methods.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBJoinGameRequest")]
	public class PBJoinGameRequest : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		private string _gameName;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "re_join_game";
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
				// Example: if _cmdDesc holds text and CmdDescSpecified = false, then false ==
				// false is true, so the field becomes null and the getter returns the fallback
				// label again.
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
				// The getter returns 112 only while _cmd is null; assigning any value, even 112,
				// makes tag 1 present.
				return this._cmd ?? 112;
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

		[ProtoMember(2, IsRequired=false, Name="game_name", DataFormat=DataFormat.Default)]
		public string GameName
		{
			get
			{
				// An empty GameName may mean the name was absent or was sent empty;
				// GameNameSpecified tells the two apart.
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

		private IExtension extensionObject;

		/// <summary>
		/// Gives protobuf-net the store for undeclared fields, created only when createIfMissing is
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
