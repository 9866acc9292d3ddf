/*
 * Defines one hero's per-game choices as a protobuf-net message: four optional strings plus a
 * repeated string list. Each string lives in a nullable field where null marks it absent. Its
 * getter substitutes an empty string, its Specified property reports or toggles presence, and
 * private ShouldSerialize/Reset methods hand that presence to the serializer. Fields on the wire
 * that are not declared here are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
	[SerializableAttribute, ProtoContract(Name="PBHeroGameData")]
	public class PBHeroGameData : IExtensible
	{
		private string _heroID = null;
		private string _selectedSkin = null;
		private readonly List<string> _selectedSkills = new List<string>();
		private string _controledPlayerId = null;
		private string _selectedInborn = null;

		[ProtoMember(1, IsRequired = false, Name="heroID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string HeroID
		{
			// A returned "" does not prove the field was sent. Only HeroIDSpecified separates null
			// (absent) from an explicit "" that will still be serialized.
			get { return _heroID ?? (string)""; }
			set { _heroID = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool HeroIDSpecified
		{
			get { return _heroID != null; }
			set
			{
				// For example, `HeroIDSpecified = true` on a null field stores "" through the
				// getter, so an empty heroID is then written. Setting it false drops any value
				// back to null.
				if (value == (_heroID == null))
					_heroID = value ? this.HeroID : (string)null;
			}
		}
		private bool ShouldSerializeHeroID() { return HeroIDSpecified; }
		private void ResetHeroID() { HeroIDSpecified = false; }

		[ProtoMember(2, IsRequired = false, Name="selectedSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SelectedSkin
		{
			get { return _selectedSkin ?? (string)""; }
			set { _selectedSkin = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public bool SelectedSkinSpecified
		{
			get { return _selectedSkin != null; }
			set
			{
				if (value == (_selectedSkin == null))
					_selectedSkin = value ? this.SelectedSkin : (string)null;
			}
		}
		private bool ShouldSerializeSelectedSkin() { return SelectedSkinSpecified; }
		private void ResetSelectedSkin() { SelectedSkinSpecified = false; }

		/// <summary>
		/// This list reference never changes: decoding and callers fill the same list in place. As
		/// a repeated field it has no presence flag, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(3, Name="selectedSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> SelectedSkills
		{
			get { return _selectedSkills; }
		}

		[ProtoMember(4, IsRequired = false, Name="controledPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ControledPlayerId
		{
			get { return _controledPlayerId ?? (string)""; }
			set { _controledPlayerId = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ControledPlayerIdSpecified
		{
			get { return _controledPlayerId != null; }
			set
			{
				if (value == (_controledPlayerId == null))
					_controledPlayerId = value ? this.ControledPlayerId : (string)null;
			}
		}
		private bool ShouldSerializeControledPlayerId() { return ControledPlayerIdSpecified; }
		private void ResetControledPlayerId() { ControledPlayerIdSpecified = false; }
		
		// 前端选择天赋
		[ProtoMember(5, IsRequired = false, Name="selected_inborn", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SelectedInborn
		{
			// Only tag 5 is encoded. The snake_case Name matters for schema output, not for the
			// bytes on the wire.
			get { return _selectedInborn ?? (string)""; }
			set { _selectedInborn = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SelectedInbornSpecified
		{
			get { return _selectedInborn != null; }
			set
			{
				if (value == (_selectedInborn == null))
					_selectedInborn = value ? this.SelectedInborn : (string)null;
			}
		}
		private bool ShouldSerializeSelectedInborn() { return SelectedInbornSpecified; }
		private void ResetSelectedInborn() { SelectedInbornSpecified = false; }
		
		/// <summary>
		/// This holds undeclared wire fields so they survive a read and rewrite. It is created
		/// lazily, only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
