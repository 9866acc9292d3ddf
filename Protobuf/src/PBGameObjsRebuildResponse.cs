/*
 * Defines a protobuf-net message that bundles many per-kind collections of object messages into
 * one response, next to the same optional command label and number as the other messages. Each
 * repeated field is a read-only list created up front, so it is never null; the deserializer fills
 * it by adding items, and an empty list produces no output. Monsters is a single nested message
 * rather than a list and is written only when non-null. Tags 2 to 12 and 88 identify the fields on
 * the wire, so renumbering any of them breaks exchange with existing peers.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameObjsRebuildResponse")]
    public class PBGameObjsRebuildResponse : global::ProtoBuf.IExtensible
    {
        public PBGameObjsRebuildResponse() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_rebuild_objs"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 64, the same pattern as the other messages but with its own default.
            get { return _cmd ?? 64; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // For example, CmdSpecified = true when _cmd already holds 5: true equals (false)
            // fails, so 5 is kept. The getter's 64 is filled in only when _cmd was null.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// No setter, so callers add, remove or clear items on this one instance. Deserializing
        /// into an already-used object appends to the list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuffAddResponse> _buffs = new global::System.Collections.Generic.List<PBBuffAddResponse>();
        [global::ProtoBuf.ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuffAddResponse> Buffs
        {
            get { return _buffs; }
        }

        /// <summary>
        /// Like every list here, it has no Specified or ShouldSerialize member; emptiness alone
        /// decides whether anything is written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBHeroAddResponse> _heros = new global::System.Collections.Generic.List<PBHeroAddResponse>();
        [global::ProtoBuf.ProtoMember(3, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHeroAddResponse> Heros
        {
            get { return _heros; }
        }

        private readonly global::System.Collections.Generic.List<PBBaseAddResponse> _bases = new global::System.Collections.Generic.List<PBBaseAddResponse>();
        [global::ProtoBuf.ProtoMember(4, Name=@"bases", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBaseAddResponse> Bases
        {
            get { return _bases; }
        }

        private readonly global::System.Collections.Generic.List<PBWaterAddResponse> _waters = new global::System.Collections.Generic.List<PBWaterAddResponse>();
        [global::ProtoBuf.ProtoMember(5, Name=@"waters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBWaterAddResponse> Waters
        {
            get { return _waters; }
        }

        private readonly global::System.Collections.Generic.List<PBTowerAddResponse> _towers = new global::System.Collections.Generic.List<PBTowerAddResponse>();
        [global::ProtoBuf.ProtoMember(6, Name=@"towers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBTowerAddResponse> Towers
        {
            get { return _towers; }
        }

        private readonly global::System.Collections.Generic.List<PBSoldierAddResponse> _soldiers = new global::System.Collections.Generic.List<PBSoldierAddResponse>();
        [global::ProtoBuf.ProtoMember(7, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSoldierAddResponse> Soldiers
        {
            get { return _soldiers; }
        }

        private readonly global::System.Collections.Generic.List<PBSummonsAddResponse> _summonses = new global::System.Collections.Generic.List<PBSummonsAddResponse>();
        [global::ProtoBuf.ProtoMember(8, Name=@"summonses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSummonsAddResponse> Summonses
        {
            get { return _summonses; }
        }

        /// <summary>
        /// Unlike its neighbours this is one PBMonsterAddResponse holding its own list of monster
        /// elements, so all monsters arrive under one nested message, which is null when absent.
        /// </summary>
        private PBMonsterAddResponse _monsters;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBMonsterAddResponse Monsters
        {
            get { return _monsters; }
            set { _monsters = value; }
        }

        private readonly global::System.Collections.Generic.List<PBWardAddResponse> _wards = new global::System.Collections.Generic.List<PBWardAddResponse>();
        [global::ProtoBuf.ProtoMember(10, Name=@"wards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBWardAddResponse> Wards
        {
            get { return _wards; }
        }

        private readonly global::System.Collections.Generic.List<PBMonsterGroupView> _monsterGroups = new global::System.Collections.Generic.List<PBMonsterGroupView>();
        /// <summary>
        /// The tag, not the snake_case wire name or the property name, is what the binary format
        /// matches, so renaming the property is harmless but changing 11 is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"monster_groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBMonsterGroupView> MonsterGroups
        {
            get { return _monsterGroups; }
        }

        private readonly global::System.Collections.Generic.List<PBShopAddResponse> _shops = new global::System.Collections.Generic.List<PBShopAddResponse>();
        [global::ProtoBuf.ProtoMember(12, Name=@"shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBShopAddResponse> Shops
        {
            get { return _shops; }
        }

        private readonly global::System.Collections.Generic.List<PBGameobjAddResponse> _gameObjs = new global::System.Collections.Generic.List<PBGameobjAddResponse>();
        /// <summary>
        /// Tag 88 leaves a gap after 12. A new field may take an unused number, but reusing 88 or
        /// any existing tag would make peers misread the data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(88, Name=@"game_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBGameobjAddResponse> GameObjs
        {
            get { return _gameObjs; }
        }
  
        /// <summary>
        /// Holds unknown fields for this outer message only; each nested message keeps its own
        /// store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
