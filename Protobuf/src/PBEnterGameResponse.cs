/*
 * Carries an enter-game response: a command label and number, tracked for presence as in the other
 * messages, plus one nested user-game record in tag 2. The nested record has no Specified flag; a
 * null reference means the field is absent, and protobuf-net leaves it out when serializing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
	[Serializable]
	[ProtoContract(Name="PBEnterGameResponse")]
	public class PBEnterGameResponse : IExtensible
	{
		private string _cmdDesc;
		
		private int? _cmd;
		
		private PBUserGameData _data;

		[ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
		public string CmdDesc
		{
			get
			{
				return this._cmdDesc ?? "cd_enter_game";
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
				// The getter returns 114 while tag 1 was never read or set; CmdSpecified shows
				// whether it was.
				return this._cmd ?? 114;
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
		/// Null unless assigned or read from the wire, as DefaultValue states, so callers must
		/// check Data for null after deserializing a message that lacked tag 2.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="data", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public PBUserGameData Data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}

		private IExtension extensionObject;

		/// <summary>
		/// Returns the store of undeclared fields, creating it through protobuf-net's Extensible
		/// helper only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
