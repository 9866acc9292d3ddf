/*
 * Converts several player-related message classes to and from the protocol buffer wire format,
 * using protobuf-net's ProtoWriter and ProtoReader. Each Write overload first checks that the
 * object is exactly the expected type. It then emits each present field in ascending field-number
 * order, and ends with any unknown fields stored on the object. Each Read overload loops over
 * field headers until the reader reports the end of the message, creating the target object on
 * first need and registering it with NoteObject. Most fields have a companion "...Specified" flag
 * that decides whether the field is written and is set when the field is read, so an unset field
 * stays off the wire while an explicitly set zero is kept.
 */
namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one game-type entry of the fight info response: fields 1 to 3 are 32-bit varints
        /// and every other field number is kept as extension data. When the caller passes an
        /// existing obj, fields are merged into it; otherwise an instance is created on the first
        /// field, or after the loop for an empty message, so the result is never null.
        /// </summary>
        private static PBPlayerFightInfoResponse.PBGameTypeInfo Read(PBPlayerFightInfoResponse.PBGameTypeInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; a positive value is the field number of the next field, whose payload
            // has not yet been read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Unknown field numbers are not dropped: AppendExtensionData consumes the
                    // field's payload and stores it on obj, so that
                    // ProtoWriter.AppendExtensionData in a Write overload can emit it again.
                    default:
                        if (obj == null)
                        {
                            // NoteObject registers the new instance with the reader before any
                            // field is assigned, which protobuf-net uses for object reference
                            // tracking. Creating the instance lazily in each case, rather than at
                            // the start, lets a caller-supplied obj be filled in place.
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFightInfoResponse.PBGameTypeInfo(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFightInfoResponse.PBGameTypeInfo(), source);
                        }
                        // If the same scalar field appears twice in the stream, the later value
                        // overwrites the earlier one, as protobuf requires for non-repeated
                        // fields.
                        obj.Gametype = ((int)source.ReadInt32());
                        // The flag records that the field was present even when its value is 0, so
                        // a later Write emits it again instead of treating it as unset.
                        obj.GametypeSpecified = true;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFightInfoResponse.PBGameTypeInfo(), source);
                        }
                        obj.FightTimes = ((int)source.ReadInt32());
                        obj.FightTimesSpecified = true;
                        break;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFightInfoResponse.PBGameTypeInfo(), source);
                        }
                        obj.SucTimes = ((int)source.ReadInt32());
                        obj.SucTimesSpecified = true;
                        break;
                }
            }
            // Reached with obj still null only when the message held no fields at all, for example
            // a zero-length payload; the caller then gets an empty instance rather than null.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFightInfoResponse.PBGameTypeInfo(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes a find result: fields 1 and 2 as varints, then 3 to 5 as length-delimited
        /// strings, each only when its Specified flag is set, followed by any stored unknown
        /// fields.
        /// </summary>
        private static void Write(PBPlayerFind obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a subclass throws through
            // ThrowUnexpectedSubtype, because this method serializes only the members listed here.
            if (obj.GetType() != typeof(PBPlayerFind))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerFind), obj.GetType());
            }
            // When a Specified flag is false the field is omitted entirely, so a reader leaves
            // that property at whatever value the new or supplied object already holds.
            if (obj.OnlineSpecified)
            {
                int prop_Online = (int)obj.Online;
                // The header for field 1 with the varint wire type is the single byte (1 << 3) | 0
                // = 0x08. Negative int32 values are sign-extended to 64 bits on the wire, so, for
                // example, -1 takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Online, dest);
            }
            if (obj.StateSpecified)
            {
                int prop_State = (int)obj.State;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_State, dest);
            }
            if (obj.UidSpecified)
            {
                string prop_Uid = obj.Uid;
                // A set flag with a null string still writes nothing, because a length-delimited
                // field has no way to encode null; a reader then sees the field as absent and
                // leaves its flag false.
                if (prop_Uid != null)
                {
                    // The header for field 3 with the string wire type is (3 << 3) | 2 = 0x1A,
                    // followed by the UTF-8 byte length and the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Uid, dest);
                }
            }
            if (obj.NicknameSpecified)
            {
                string prop_Nickname = obj.Nickname;
                if (prop_Nickname != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Nickname, dest);
                }
            }
            if (obj.IconSpecified)
            {
                string prop_Icon = obj.Icon;
                if (prop_Icon != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Icon, dest);
                }
            }
            // Unknown fields captured by an earlier Read are written last, after the known fields,
            // so fields this code does not handle survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the find result: numbers 1 and 2 are varints and 3 to 5 are strings, matching the
        /// Write overload above; any other number goes to extension data.
        /// </summary>
        private static PBPlayerFind Read(PBPlayerFind obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        obj.Online = ((int)source.ReadInt32());
                        obj.OnlineSpecified = true;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        obj.State = ((int)source.ReadInt32());
                        obj.StateSpecified = true;
                        break;
                    case 3:
                        // The temporary is declared per case because C# switch sections share one
                        // scope, so each case uses its own name.
                        string tmp3;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        // The string is assigned only when ReadString returns non-null, yet the
                        // Specified flag below is set in both cases, so presence is recorded
                        // whenever the field appeared.
                        if ((tmp3 = source.ReadString()) != null)
                        {
                            obj.Uid = tmp3;
                        }
                        obj.UidSpecified = true;
                        break;
                    case 4:
                        string tmp4;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        if ((tmp4 = source.ReadString()) != null)
                        {
                            obj.Nickname = tmp4;
                        }
                        obj.NicknameSpecified = true;
                        break;
                    case 5:
                        string tmp5;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
                        }
                        if ((tmp5 = source.ReadString()) != null)
                        {
                            obj.Icon = tmp5;
                        }
                        obj.IconSpecified = true;
                        break;
                }
            }
            // Same empty-message fallback as in the other Read overloads: the returned object is
            // never null.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerFind(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes player game data: strings for fields 1 to 3, 32-bit varints for 4 to 8, 64-bit
        /// varints for 9 and 10, and strings again for 11 and 12. Every field is gated by its own
        /// Specified flag, and strings also by a null check.
        /// </summary>
        private static void Write(PBPlayerGameData obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PBPlayerGameData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerGameData), obj.GetType());
            }
            if (obj.UidSpecified)
            {
                string prop_Uid = obj.Uid;
                if (prop_Uid != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Uid, dest);
                }
            }
            if (obj.IconSpecified)
            {
                string prop_Icon = obj.Icon;
                if (prop_Icon != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Icon, dest);
                }
            }
            if (obj.NickNameSpecified)
            {
                string prop_NickName = obj.NickName;
                if (prop_NickName != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_NickName, dest);
                }
            }
            // Int32 fields are written as plain varints, not zigzag: a value from 0 to 127 takes
            // one byte, 300 takes two bytes, and any negative value takes ten.
            if (obj.LevelSpecified)
            {
                int prop_Level = obj.Level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Level, dest);
            }
            if (obj.ExpSpecified)
            {
                int prop_Exp = obj.Exp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Exp, dest);
            }
            if (obj.GoldSpecified)
            {
                int prop_Gold = obj.Gold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Gold, dest);
            }
            if (obj.CouponSpecified)
            {
                int prop_Coupon = obj.Coupon;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Coupon, dest);
            }
            if (obj.GameStatSpecified)
            {
                int prop_GameStat = obj.GameStat;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_GameStat, dest);
            }
            if (obj.DoubleExpTimeSpecified)
            {
                // Fields 9 and 10 use WriteInt64 with the varint wire type. The value
                // 1,000,000,000,000 needs 40 bits, which at 7 bits per byte is 6 bytes.
                long prop_DoubleExpTime = obj.DoubleExpTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(prop_DoubleExpTime, dest);
            }
            if (obj.DoubleGoldTimeSpecified)
            {
                long prop_DoubleGoldTime = obj.DoubleGoldTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(prop_DoubleGoldTime, dest);
            }
            // Fields 11 and 12 follow the same rule as the other strings: both the flag must be
            // set and the value non-null for anything to be written.
            if (obj.AddHeroSpecified)
            {
                string prop_AddHero = obj.AddHero;
                if (prop_AddHero != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_AddHero, dest);
                }
            }
            if (obj.AddSkinSpecified)
            {
                string prop_AddSkin = obj.AddSkin;
                if (prop_AddSkin != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_AddSkin, dest);
                }
            }
            // Stored unknown fields are appended last, as in the other Write overloads.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads player game data with the same field numbers and types as the matching Write;
        /// unknown numbers are kept as extension data, and a message with no fields yields an empty
        /// instance.
        /// </summary>
        private static PBPlayerGameData Read(PBPlayerGameData obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        string tmp1;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        if ((tmp1 = source.ReadString()) != null)
                        {
                            obj.Uid = tmp1;
                        }
                        obj.UidSpecified = true;
                        break;
                    case 2:
                        string tmp2;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        if ((tmp2 = source.ReadString()) != null)
                        {
                            obj.Icon = tmp2;
                        }
                        obj.IconSpecified = true;
                        break;
                    case 3:
                        string tmp3;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        if ((tmp3 = source.ReadString()) != null)
                        {
                            obj.NickName = tmp3;
                        }
                        obj.NickNameSpecified = true;
                        break;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        // ReadInt32 turns the varint back into a 32-bit value, so a negative
                        // number written as ten bytes by WriteInt32 comes back as the same int.
                        obj.Level = ((int)source.ReadInt32());
                        obj.LevelSpecified = true;
                        break;
                    case 5:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        obj.Exp = ((int)source.ReadInt32());
                        obj.ExpSpecified = true;
                        break;
                    case 6:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        obj.Gold = ((int)source.ReadInt32());
                        obj.GoldSpecified = true;
                        break;
                    case 7:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        obj.Coupon = ((int)source.ReadInt32());
                        obj.CouponSpecified = true;
                        break;
                    case 8:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        obj.GameStat = ((int)source.ReadInt32());
                        obj.GameStatSpecified = true;
                        break;
                    case 9:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        // This must stay ReadInt64 to match WriteInt64 on the writing side,
                        // because values such as 3,000,000,000 do not fit in an int.
                        obj.DoubleExpTime = source.ReadInt64();
                        obj.DoubleExpTimeSpecified = true;
                        break;
                    case 10:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        obj.DoubleGoldTime = source.ReadInt64();
                        obj.DoubleGoldTimeSpecified = true;
                        break;
                    case 11:
                        // String cases all use the same pattern: assign only non-null results,
                        // then set the flag whatever ReadString returned.
                        string tmp11;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        if ((tmp11 = source.ReadString()) != null)
                        {
                            obj.AddHero = tmp11;
                        }
                        obj.AddHeroSpecified = true;
                        break;
                    case 12:
                        string tmp12;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
                        }
                        if ((tmp12 = source.ReadString()) != null)
                        {
                            obj.AddSkin = tmp12;
                        }
                        obj.AddSkinSpecified = true;
                        break;
                }
            }
            // Fallback for a message with no fields, so callers never receive null.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerGameData(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes player info: strings for 1 to 3, 32-bit varints for 4 to 6, 8, 9 and 11, and
        /// repeated strings for 7 and 10. The repeated fields have no Specified flag and depend
        /// only on the list being non-null.
        /// </summary>
        private static void Write(PBPlayerInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PBPlayerInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerInfo), obj.GetType());
            }
            if (obj.NameSpecified)
            {
                string prop_Name = obj.Name;
                if (prop_Name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Name, dest);
                }
            }
            if (obj.IconSpecified)
            {
                string prop_Icon = obj.Icon;
                if (prop_Icon != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_Icon, dest);
                }
            }
            if (obj.NickNameSpecified)
            {
                string prop_NickName = obj.NickName;
                if (prop_NickName != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_NickName, dest);
                }
            }
            if (obj.GoldSpecified)
            {
                int prop_Gold = obj.Gold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Gold, dest);
            }
            if (obj.LevelSpecified)
            {
                int prop_Level = obj.Level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Level, dest);
            }
            if (obj.ExpSpecified)
            {
                int prop_Exp = obj.Exp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Exp, dest);
            }
            // A null list writes nothing. Otherwise each element becomes its own field-7 header
            // followed by its string, since strings cannot be packed; a list of two entries yields
            // two consecutive field-7 records. An empty list also writes nothing, so on the wire
            // it looks the same as null.
            System.Collections.Generic.List<string> list7 = obj.BoughtHeros;
            if (list7 != null)
            {
                // The List enumerator is a struct used directly, walking the elements in list
                // order, which is the order the reader will add them back.
                System.Collections.Generic.List<string>.Enumerator enumerator7 = list7.GetEnumerator();
                while (enumerator7.MoveNext())
                {
                    string current7 = enumerator7.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(current7, dest);
                }
            }
            // Fields 8 and 9 are written between the two repeated fields to keep ascending
            // field-number order; the reader does not depend on that order, but it keeps the
            // output in a predictable layout.
            if (obj.NextLevelExpSpecified)
            {
                int prop_NextLevelExp = obj.NextLevelExp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_NextLevelExp, dest);
            }
            if (obj.CouponSpecified)
            {
                int prop_Coupon = obj.Coupon;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Coupon, dest);
            }
            // The same repeated-string rule applies to field 10: one header per element, and
            // nothing for a null or empty list.
            System.Collections.Generic.List<string> list10 = obj.BoughtSkins;
            if (list10 != null)
            {
                System.Collections.Generic.List<string>.Enumerator enumerator10 = list10.GetEnumerator();
                while (enumerator10.MoveNext())
                {
                    string current10 = enumerator10.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(current10, dest);
                }
            }
            if (obj.TypeSpecified)
            {
                int prop_Type = obj.Type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Type, dest);
            }
            // Unknown fields stored on obj are written after field 11.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads player info: scalar and single string fields set their Specified flags, and
        /// repeated fields 7 and 10 read a run of consecutive entries in one pass. Unknown numbers
        /// go to extension data.
        /// </summary>
        private static PBPlayerInfo Read(PBPlayerInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        string tmp1;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        if ((tmp1 = source.ReadString()) != null)
                        {
                            obj.Name = tmp1;
                        }
                        obj.NameSpecified = true;
                        break;
                    case 2:
                        string tmp2;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        if ((tmp2 = source.ReadString()) != null)
                        {
                            obj.Icon = tmp2;
                        }
                        obj.IconSpecified = true;
                        break;
                    case 3:
                        string tmp3;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        if ((tmp3 = source.ReadString()) != null)
                        {
                            obj.NickName = tmp3;
                        }
                        obj.NickNameSpecified = true;
                        break;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.Gold = ((int)source.ReadInt32());
                        obj.GoldSpecified = true;
                        break;
                    case 5:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.Level = ((int)source.ReadInt32());
                        obj.LevelSpecified = true;
                        break;
                    case 6:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.Exp = ((int)source.ReadInt32());
                        obj.ExpSpecified = true;
                        break;
                    case 7:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        // Strings are added to the list returned by BoughtHeros; when that
                        // property returns null, a new local list is created and used for this
                        // run.
                        System.Collections.Generic.List<string> list7 = obj.BoughtHeros;
                        if (list7 == null)
                        {
                            list7 = new System.Collections.Generic.List<string>();
                        }
                        // source.FieldNumber is the number of the header just read, 7 here. The
                        // do-while reads one string, and TryReadFieldHeader consumes the next
                        // header only if it has the same number, leaving any other header for the
                        // outer loop. For example, headers 7, 7, 8 add two strings; the outer
                        // ReadFieldHeader then returns 8.
                        int field7 = source.FieldNumber;
                        do
                        {
                            // Each element is added exactly as ReadString returns it, without the
                            // null check used for the single string fields.
                            list7.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(field7));
                        break;
                    case 8:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.NextLevelExp = ((int)source.ReadInt32());
                        obj.NextLevelExpSpecified = true;
                        break;
                    case 9:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.Coupon = ((int)source.ReadInt32());
                        obj.CouponSpecified = true;
                        break;
                    case 10:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        // Field 10 follows the same batching as field 7, using the list from
                        // BoughtSkins, or a new local list when that property returns null.
                        System.Collections.Generic.List<string> list10 = obj.BoughtSkins;
                        if (list10 == null)
                        {
                            list10 = new System.Collections.Generic.List<string>();
                        }
                        // If field-10 records are split by another field, for example 10, 11, 10,
                        // the second run is handled in a later pass through this case.
                        int field10 = source.FieldNumber;
                        do
                        {
                            list10.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(field10));
                        break;
                    case 11:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
                        }
                        obj.Type = ((int)source.ReadInt32());
                        obj.TypeSpecified = true;
                        break;
                }
            }
            // Fallback for an empty message, giving an instance with no flags set and no lists
            // filled in by this method.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerInfo(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes the reconnect response: Cmd as varint field 1, TName as string field 2, and
        /// CmdDesc as string field 999, then any stored unknown fields.
        /// </summary>
        private static void Write(PBPlayerReconnectGameResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PBPlayerReconnectGameResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerReconnectGameResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int prop_Cmd = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Cmd, dest);
            }
            // TName has no Specified flag: it is written whenever it is non-null, so a null value
            // is the only way to leave it off the wire.
            string prop_TName = obj.TName;
            if (prop_TName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(prop_TName, dest);
            }
            if (obj.CmdDescSpecified)
            {
                string prop_CmdDesc = obj.CmdDesc;
                if (prop_CmdDesc != null)
                {
                    // The field-999 header for a length-delimited field is (999 << 3) | 2 = 7994,
                    // which as a varint takes two bytes, 0xBA 0x3E.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_CmdDesc, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the reconnect response: field 1 into Cmd, field 2 into TName, field 999 into
        /// CmdDesc, and anything else into extension data.
        /// </summary>
        private static PBPlayerReconnectGameResponse Read(PBPlayerReconnectGameResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerReconnectGameResponse(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerReconnectGameResponse(), source);
                        }
                        obj.Cmd = ((int)source.ReadInt32());
                        obj.CmdSpecified = true;
                        break;
                    case 2:
                        string tmp2;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerReconnectGameResponse(), source);
                        }
                        // Unlike the other string fields, TName sets no flag; a null result simply
                        // leaves the property as it was.
                        if ((tmp2 = source.ReadString()) != null)
                        {
                            obj.TName = tmp2;
                        }
                        break;
                    // Field 999 has its own case, so numbers 3 to 998 and above 999 fall to
                    // default and are kept as extension data.
                    case 999:
                        string tmp999;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerReconnectGameResponse(), source);
                        }
                        if ((tmp999 = source.ReadString()) != null)
                        {
                            obj.CmdDesc = tmp999;
                        }
                        obj.CmdDescSpecified = true;
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerReconnectGameResponse(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes the session-closed request, which has only Cmd as varint field 1 and CmdDesc as
        /// string field 999, each gated by its Specified flag.
        /// </summary>
        private static void Write(PBPlayerSessionClosedRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PBPlayerSessionClosedRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerSessionClosedRequest), obj.GetType());
            }
            // When CmdSpecified is false and CmdDesc is unset or null, only any stored unknown
            // fields are written, so the message may have zero length.
            if (obj.CmdSpecified)
            {
                int prop_Cmd = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Cmd, dest);
            }
            if (obj.CmdDescSpecified)
            {
                string prop_CmdDesc = obj.CmdDesc;
                if (prop_CmdDesc != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_CmdDesc, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the session-closed request: field 1 sets Cmd, field 999 sets CmdDesc, other
        /// numbers are stored as extension data, and an empty message still returns a new instance.
        /// </summary>
        private static PBPlayerSessionClosedRequest Read(PBPlayerSessionClosedRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerSessionClosedRequest(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerSessionClosedRequest(), source);
                        }
                        obj.Cmd = ((int)source.ReadInt32());
                        obj.CmdSpecified = true;
                        break;
                    case 999:
                        string tmp999;
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerSessionClosedRequest(), source);
                        }
                        // Same pattern as the other strings: assign if non-null, then record
                        // presence through CmdDescSpecified.
                        if ((tmp999 = source.ReadString()) != null)
                        {
                            obj.CmdDesc = tmp999;
                        }
                        obj.CmdDescSpecified = true;
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new PBPlayerSessionClosedRequest(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes the session-closed response with the same layout as the reconnect response: Cmd
        /// in field 1 when flagged, TName in field 2 whenever non-null, and CmdDesc in field 999
        /// when flagged and non-null.
        /// </summary>
        private static void Write(PBPlayerSessionClosedResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PBPlayerSessionClosedResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayerSessionClosedResponse), obj.GetType());
            }
            if (obj.CmdSpecified)
            {
                int prop_Cmd = obj.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(prop_Cmd, dest);
            }
            // As in the reconnect response, TName is gated by the null check alone, since it has
            // no Specified flag.
            string prop_TName = obj.TName;
            if (prop_TName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(prop_TName, dest);
            }
            if (obj.CmdDescSpecified)
            {
                string prop_CmdDesc = obj.CmdDesc;
                if (prop_CmdDesc != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(prop_CmdDesc, dest);
                }
            }
            // Stored unknown fields go last, after field 999.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
