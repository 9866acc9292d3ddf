/*
 * Serializes and deserializes several game message types with protobuf-net, inside a TypeModel
 * subclass. Each Write overload puts a message's fields on a ProtoWriter as tagged protobuf
 * fields. Each Read overload rebuilds an instance from a ProtoReader. Writers skip optional fields
 * whose Specified flag is false, and they wrap every nested message between StartSubItem and
 * EndSubItem so it travels as one length-delimited block. Fields a reader does not recognize are
 * kept as extension data and appended again on write. The rebuild response holds many nested
 * element types and passes each element to the overload for its static type, so the Write and Read
 * pairs call one another recursively.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {

        /// <summary>
        /// Writes a PBEqument as up to three tagged fields: Name as field 1, EqumentId as field 2
        /// and Acc as field 3. Each field is emitted only when its Specified flag is set, and the
        /// string fields also need a non-null value. A default instance with no flags set therefore
        /// produces an empty body, apart from any extension data it carries.
        /// </summary>
        private static void Write(Protobuf.PBGameObjectProperty.PBEqument instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter writer = dest;
            Protobuf.PBGameObjectProperty.PBEqument obj = instance;
            // The exact runtime type must be PBEqument. A derived instance makes
            // ThrowUnexpectedSubtype throw, because this routine knows only the base fields and
            // would silently drop whatever a subtype adds.
            if (!object.ReferenceEquals(obj.GetType(), typeof(Protobuf.PBGameObjectProperty.PBEqument))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBGameObjectProperty.PBEqument), obj.GetType());
            // Both conditions must hold for Name to be written: the Specified flag and a non-null
            // string. A set flag with a null Name writes nothing, so the field is simply absent on
            // the wire.
            if (obj.NameSpecified)
            {
                string val = obj.Name;
                if (val != null)
                {
                    // The field key is (field number << 3) | wire type. With field 1 and the
                    // length-delimited String type (2) that gives 10, a single varint byte,
                    // followed by the UTF-8 length and bytes that WriteString produces.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.EqumentIdSpecified)
            {
                string val = obj.EqumentId;
                if (val != null)
                {
                    // Field 2 uses the same length-delimited layout as field 1, so its key is (2
                    // << 3) | 2 = 18.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Acc is written as a plain varint. Under the protobuf encoding, a negative int32 is
            // sign-extended to 64 bits, so a value such as -1 takes ten bytes on the wire, while 0
            // through 127 take one.
            if (obj.AccSpecified) {
                int val = obj.Acc;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Unknown fields captured when this object was read are written back after the known
            // ones. That lets a message pass through this code without losing fields it does not
            // model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads PBEqument fields until the current message or sub-item ends. Pass null to get a
        /// new object, or an existing instance to merge into it. Each recognized field overwrites
        /// the matching property and sets its Specified flag.
        /// </summary>
        private static Protobuf.PBGameObjectProperty.PBEqument Read(Protobuf.PBGameObjectProperty.PBEqument instance, global:: ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends
            // the loop. Fields may come in any order or repeat, and a repeated scalar keeps the
            // last value read.
            while ((num = source.ReadFieldHeader()) > 0)
                if (num == 1) {
                    // The target is created lazily, when the first field arrives. Every branch
                    // repeats this check because any field number can come first.
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBEqument obj = new Protobuf.PBGameObjectProperty.PBEqument();
                        // NoteObject registers the new object with the reader before any of its
                        // fields are set. Each creation site in this file makes the same call.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string val = source.ReadString();
                    // A null string leaves the previous Name in place, but the flag below is still
                    // set because the field was present on the wire.
                    if (val != null) instance.Name = val;
                    // Marking the field as present means a later Write of this object emits Name
                    // again, so a read-then-write round trip keeps the field.
                    instance.NameSpecified = true;
                }
                else if (num == 2) {
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBEqument obj = new Protobuf.PBGameObjectProperty.PBEqument();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string val = source.ReadString();
                    if (val != null) instance.EqumentId = val;
                    instance.EqumentIdSpecified = true;
                }
                else if (num == 3) {
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBEqument obj = new Protobuf.PBGameObjectProperty.PBEqument();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Reads the varint as a 32-bit value, which matches the ten-byte sign-extended
                    // form that Write produces for negative numbers.
                    int val = source.ReadInt32();
                    instance.Acc = (int)val;
                    instance.AccSpecified = true;
                }
                else
                {
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBEqument obj = new Protobuf.PBGameObjectProperty.PBEqument();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Any field number other than 1, 2 or 3 is stored on the instance as extension
                    // data rather than being rejected, and the matching Write appends it again.
                    source.AppendExtensionData(instance);
                }
            // An empty message has no fields, so no branch created an object. This creates one so
            // the caller never gets null, and an empty payload becomes a default PBEqument.
            if (object.ReferenceEquals(instance, null)) {
                Protobuf.PBGameObjectProperty.PBEqument obj = new Protobuf.PBGameObjectProperty.PBEqument();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PBSkillLevel. It differs from PBEqument: SkillId depends only on being
        /// non-null, Level and Cd are always written, and only Fullcd is guarded by a Specified
        /// flag.
        /// </summary>
        private static void Write(Protobuf.PBGameObjectProperty.PBSkillLevel instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter writer = dest;
            Protobuf.PBGameObjectProperty.PBSkillLevel obj = instance;
            if (!object.ReferenceEquals(obj.GetType(), typeof(Protobuf.PBGameObjectProperty.PBSkillLevel))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBGameObjectProperty.PBSkillLevel), obj.GetType());
            // SkillId has no Specified flag here, so any non-null value, including an empty
            // string, is written as field 1 with a zero length.
            string val = obj.SkillId;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
            {
                // Level is written unconditionally, even when it is 0. A zero Level still costs
                // two bytes: key (2 << 3) | 0 = 16, then the varint 0.
                int val2 = obj.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            {
                // Cd is also always written, as field 3 with key 24, so the reader always receives
                // explicit Level and Cd values.
                int val2 = obj.Cd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            // Fullcd is the only optional field of this message, and it is written as field 4 with
            // key 32 only when FullcdSpecified is set.
            if (obj.FullcdSpecified)
            {
                int val2 = obj.Fullcd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBSkillLevel, with the same lazy creation and extension-data handling as the
        /// PBEqument reader. Only field 4 sets a Specified flag, because fields 1 to 3 have none.
        /// </summary>
        private static PBGameObjectProperty.PBSkillLevel Read(Protobuf.PBGameObjectProperty.PBSkillLevel instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string val = source.ReadString();
                    // A null string keeps the existing SkillId. For a new object that is whatever
                    // the PBSkillLevel constructor set.
                    if (val != null) instance.SkillId = val;
                }
                else if (num == 2)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int val = source.ReadInt32();
                    // Level and Cd are assigned directly. When either is missing from the payload,
                    // the property keeps its prior value instead of being reset to zero.
                    instance.Level = (int)val;
                }
                else if (num == 3) {
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int val = source.ReadInt32();
                    instance.Cd = (int)val;
                }
                else if (num == 4) {
                    if (object.ReferenceEquals(instance, null)) {
                        Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int val = source.ReadInt32();
                    instance.Fullcd = (int)val;
                    // Setting FullcdSpecified means Write re-emits field 4 later, even when the
                    // value read was 0.
                    instance.FullcdSpecified = true;
                }
                else
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    source.AppendExtensionData(instance);
                }
            if (object.ReferenceEquals(instance, null))
            {
                Protobuf.PBGameObjectProperty.PBSkillLevel obj = new Protobuf.PBGameObjectProperty.PBSkillLevel();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PBGameObjsRebuildRequest, which carries only a command code and its
        /// description. Each is written only when its Specified flag is set.
        /// </summary>
        private static void Write(Protobuf.PBGameObjsRebuildRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter writer = dest;
            Protobuf.PBGameObjsRebuildRequest obj = instance;
            if (!object.ReferenceEquals(obj.GetType(), typeof(Protobuf.PBGameObjsRebuildRequest))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBGameObjsRebuildRequest), obj.GetType());
            if (obj.CmdSpecified) {
                int val = obj.Cmd;
                // Cmd is field 1 as a varint, key 8. When CmdSpecified is false, Cmd is left out
                // entirely rather than written as 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.CmdDescSpecified)
            {
                string val = obj.CmdDesc;
                if (val != null)
                {
                    // The description uses field number 999. Its key (999 << 3) | 2 = 7994 is
                    // above 127, so the varint takes two bytes instead of one.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBGameObjsRebuildRequest. Field 1 fills Cmd, field 999 fills CmdDesc, and every
        /// other field number goes to extension data.
        /// </summary>
        private static PBGameObjsRebuildRequest Read(Protobuf.PBGameObjsRebuildRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildRequest obj = new Protobuf.PBGameObjsRebuildRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int val = source.ReadInt32();
                    instance.Cmd = (int)val;
                    // The flag records that a Cmd was received, so a value of 0 read from the wire
                    // is still echoed back by Write.
                    instance.CmdSpecified = true;
                }
                else if (num == 999)
                {
                    // Field 999 is handled like any other string field. Its two-byte key makes no
                    // difference once ReadFieldHeader has decoded it.
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildRequest obj = new Protobuf.PBGameObjsRebuildRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string val = source.ReadString();
                    if (val != null) instance.CmdDesc = val;
                    instance.CmdDescSpecified = true;
                }
                else
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildRequest obj = new Protobuf.PBGameObjsRebuildRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Unknown fields, such as those from a newer sender, are kept and appended
                    // again when this request is written.
                    source.AppendExtensionData(instance);
                }
            if (object.ReferenceEquals(instance, null))
            {
                Protobuf.PBGameObjsRebuildRequest obj = new Protobuf.PBGameObjsRebuildRequest();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            return instance;
        }



        /// <summary>
        /// Writes a PBGameObjsRebuildResponse. The fields go out in this order: Cmd (1), ten
        /// repeated nested lists (2 to 8, 10 to 12), a single Monsters message (9) between them,
        /// GameObjs (88), then CmdDesc (999). Readers accept any order, so the order only fixes the
        /// bytes that are produced.
        /// </summary>
        private static void Write(Protobuf.PBGameObjsRebuildResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter writer = dest;
            Protobuf.PBGameObjsRebuildResponse obj = instance;
            if (!object.ReferenceEquals(obj.GetType(), typeof(Protobuf.PBGameObjsRebuildResponse))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBGameObjsRebuildResponse), obj.GetType());
            if (obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                // A null list is skipped entirely, and an empty list writes nothing either, so the
                // reader cannot tell the two apart.
                List<Protobuf.PBBuffAddResponse> list = obj.Buffs;
                if (list != null)
                {
                    
                    foreach (var value in list)
                    {
                        // Every element repeats the field header, so three buffs produce three
                        // separate field-2 entries rather than one combined block.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        // StartSubItem opens a length-delimited region for the nested message.
                        // EndSubItem must receive this same token after the element is written,
                        // which closes the region and fixes its length prefix.
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        // The compiler picks the Write overload from the element's static type,
                        // here PBBuffAddResponse. That overload applies its own exact-type check
                        // to the element.
                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBHeroAddResponse> list = obj.Heros;
                if (list != null)
                {               
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        // Same per-element pattern as field 2, with heroes as field 3. Each hero
                        // gets its own header and its own sub-item.
                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBBaseAddResponse> list = obj.Bases;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBWaterAddResponse> list = obj.Waters;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        // Waters use field 5. As with the other lists, the element's static type
                        // selects its Write overload.
                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBTowerAddResponse> list = obj.Towers;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }    
            }
            {
                List<Protobuf.PBSoldierAddResponse> list = obj.Soldiers;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        // Soldiers use field 7. This is the last list before the single Monsters
                        // message.
                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBSummonsAddResponse> list = obj.Summonses;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Monsters is a single nested message, not a list. When it is non-null it becomes one
            // field-9 sub-item, and when it is null field 9 is absent.
            PBMonsterAddResponse monster = obj.Monsters;
            if (monster != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(monster, writer);

                Write(monster, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            {
                List<Protobuf.PBWardAddResponse> list = obj.Wards;
                if (list != null)
                {
                    
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }

            {
                List<Protobuf.PBMonsterGroupView> list = obj.MonsterGroups;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        // Each PBMonsterGroupView element is written through its own overload as a
                        // field-11 sub-item.
                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBShopAddResponse> list = obj.Shops;
                if (list != null)
                {
             
                    foreach (var value in list)
                    {
                        ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                List<Protobuf.PBGameobjAddResponse> list = obj.GameObjs;
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        // GameObjs uses field 88. Its key (88 << 3) | 2 = 706 needs a two-byte
                        // varint, so each element costs one more header byte than the fields
                        // numbered 1 to 15.
                        ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);

                        Write(value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // CmdDesc is written last as field 999, after all nested messages and just before any
            // extension data.
            if (obj.CmdDescSpecified)
            {
                string val2 = obj.CmdDesc;
                if (val2 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a PBGameObjsRebuildResponse. Scalar fields overwrite their properties, repeated
        /// nested messages are read element by element through their own Read overloads, and field
        /// 9 is merged into the existing Monsters value.
        /// </summary>
        private static Protobuf.PBGameObjsRebuildResponse Read(Protobuf.PBGameObjsRebuildResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int val2 = source.ReadInt32();
                    instance.Cmd = (int)val2;
                    instance.CmdSpecified = true;
                }
                else if (num == 2)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBBuffAddResponse> val2;
                    // Starts from the list that the instance already holds, or from a new list
                    // when that property is null.
                    val2 = instance.Buffs;
                    if (val2 == null)
                        val2 = new List<PBBuffAddResponse>();
                    // The field number is captured here so the do/while below can recognise
                    // further entries of the same repeated field.
                    num = source.FieldNumber;
                    // The do/while reads a run of consecutive entries that share one field number.
                    // TryReadFieldHeader moves forward only when the next header matches num.
                    // Otherwise it leaves the header for the outer loop. For headers 2, 2, 3 this
                    // loop reads two buffs, and the next outer iteration handles field 3.
                    do
                    {
                        // StartSubItem limits the reader to this element's length prefix, so the
                        // nested Read stops at the element's end and not at the end of the whole
                        // message.
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a new element. As the readers
                        // in this file do, it returns a default object for an empty element
                        // instead of null.
                        PBBuffAddResponse item = Read((PBBuffAddResponse)null, source);
                        // EndSubItem must receive the token from StartSubItem. It checks that the
                        // element's bytes were used up and restores the outer message's limits.
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 3)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBHeroAddResponse> val2;
                    val2 = instance.Heros;
                    if (val2 == null)
                        val2 = new List<PBHeroAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Heroes follow the same pattern: each field-3 entry is a length-delimited
                        // sub-item read into a new PBHeroAddResponse.
                        PBHeroAddResponse item = Read((PBHeroAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 4)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBBaseAddResponse> val2;
                    val2 = instance.Bases;
                    if (val2 == null)
                        val2 = new List<PBBaseAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        PBBaseAddResponse item = Read((PBBaseAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 5)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBWaterAddResponse> val2;
                    val2 = instance.Waters;
                    if (val2 == null)
                        val2 = new List<PBWaterAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each water entry is read into a new PBWaterAddResponse. Consecutive
                        // field-5 headers are consumed in a single pass of the do/while.
                        PBWaterAddResponse item = Read((PBWaterAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 6)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBTowerAddResponse> val2;
                    val2 = instance.Towers;
                    if (val2 == null)
                        val2 = new List<PBTowerAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        PBTowerAddResponse item = Read((PBTowerAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 7)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBSoldierAddResponse> val2;
                    val2 = instance.Soldiers;
                    if (val2 == null)
                        val2 = new List<PBSoldierAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Soldiers from field 7 use the same sub-item loop.
                        PBSoldierAddResponse item = Read((PBSoldierAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 8)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBSummonsAddResponse> val2;
                    val2 = instance.Summonses;
                    if (val2 == null)
                        val2 = new List<PBSummonsAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        PBSummonsAddResponse item = Read((PBSummonsAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 9)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Field 9 is a single sub-item with no do/while. If Monsters appears more than
                    // once, each occurrence is handled by its own outer iteration.
                    global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current Monsters value is passed in, so a repeated field 9 merges into
                    // the same object instead of replacing it. This is the usual protobuf merge
                    // rule for singular nested messages.
                    PBMonsterAddResponse val2 = Read(instance.Monsters, source);
                    ProtoReader.EndSubItem(token, source);
                    Protobuf.PBMonsterAddResponse val3 = val2;
                    // The result is assigned back only when it is non-null, which keeps the
                    // existing Monsters value if the nested Read returns nothing.
                    if (val3 != null) instance.Monsters = val3;
                }
                else if (num == 10)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBWardAddResponse> val2;
                    val2 = instance.Wards;
                    if (val2 == null)
                        val2 = new List<PBWardAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        PBWardAddResponse item = Read((PBWardAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 11)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBMonsterGroupView> val2;
                    val2 = instance.MonsterGroups;
                    if (val2 == null)
                        val2 = new List<PBMonsterGroupView>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Monster groups from field 11 are read into new PBMonsterGroupView
                        // elements, one sub-item per entry.
                        PBMonsterGroupView item = Read((PBMonsterGroupView)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 12)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBShopAddResponse> val2;
                    val2 = instance.Shops;
                    if (val2 == null)
                        val2 = new List<PBShopAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        PBShopAddResponse item = Read((PBShopAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 88)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<PBGameobjAddResponse> val2;
                    val2 = instance.GameObjs;
                    if (val2 == null)
                        val2 = new List<PBGameobjAddResponse>();
                    num = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Field 88 entries are read as PBGameobjAddResponse. After ReadFieldHeader
                        // decodes the key, its two-byte length makes no difference.
                        PBGameobjAddResponse item = Read((PBGameobjAddResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    } while (source.TryReadFieldHeader(num));
                }
                else if (num == 999)
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // CmdDesc comes from field 999 and marks itself as specified, so Write emits
                    // it again.
                    string val2 = source.ReadString();
                    if (val2 != null) instance.CmdDesc = val2;
                    instance.CmdDescSpecified = true;
                }
                else
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Any field number not listed above, such as 13 or 100, is kept as extension
                    // data on the response.
                    source.AppendExtensionData(instance);
                }
            // A response with no fields at all still produces a new default instance, so callers
            // never receive null.
            if (object.ReferenceEquals(instance, null))
            {
                Protobuf.PBGameObjsRebuildResponse obj = new Protobuf.PBGameObjsRebuildResponse();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PBGameOverResponse: an optional Cmd, a repeated list of name strings and an
        /// optional CmdDesc, followed by any extension data.
        /// </summary>
        private static void Write(PBGameOverResponse instance, ProtoBuf.ProtoWriter dest)
        {
            ProtoWriter writer = dest;
            PBGameOverResponse obj = instance;
            if (!object.ReferenceEquals(obj.GetType(), typeof(PBGameOverResponse))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBGameOverResponse), obj.GetType());
            if (obj.CmdSpecified)
            {
                int val = obj.Cmd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                // Name is a repeated string field. Each entry becomes its own field-2 record, so
                // ["a", "b"] produces two headers with key 18, each followed by a length-prefixed
                // string.
                List<string> list = obj.Name;
                if (list != null)
                {
                    // A null list writes nothing. Entries are written in list order, and that
                    // order is how a protobuf reader sees repeated strings.
                    foreach (var value in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                    }
                }
            }
            // The description is field 999 and is written only when it is both specified and
            // non-null, as in the other messages here.
            if (obj.CmdDescSpecified)
            {
                string val2 = obj.CmdDesc;
                if (val2 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
                }
            }
            // Extension data comes last, after all known fields, as in every Write in this file.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
}
