/*
 * Converts several game messages between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one overloaded static Read or Write per message
 * type, chosen by the compile-time type of the first argument. Each Read loops over field headers,
 * creates its target on the first field, stores known fields with their matching Specified flags,
 * and keeps unknown fields as extension data. Each Write checks the exact runtime type and emits a
 * field only when its Specified flag is set or its reference is not null, then replays stored
 * extension data. Nested messages on both sides go through StartSubItem and EndSubItem, which must
 * stay paired around the nested Read or Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
    /// <summary>
    /// 反序列化代码生成类
    /// </summary>
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        #region 默认生成代码

        #region PBStartLoadingResponse
        /// <summary>
        /// Fills pBStartLoadingResponse, or a new instance when it is null, until the current
        /// message or sub-item ends; at that point ReadFieldHeader returns 0 and the while loop
        /// stops. Field numbers 1 to 22, 88 and 999 are recognized, and any other number, such as
        /// 23 or 100, reaches default and is kept as extension data.
        /// </summary>
        private static PBStartLoadingResponse Read(PBStartLoadingResponse pBStartLoadingResponse, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader consumes the tag and returns its field number, while the wire type
            // stays in the reader for the ReadInt32, ReadString or StartSubItem call that follows,
            // and that call must suit it.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Scratch locals shared by the cases; each case assigns them before use.
                int i;
                string strFieldName;
                switch (field)
                {
                    case 1:
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader before any nested read happens.
                        // Every case repeats this guard because any field can arrive first.
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        // ReadInt32 decodes a varint; a negative Cmd takes ten bytes on the wire,
                        // because int32 varints are sign-extended to 64 bits.
                        i = reader.ReadInt32();
                        pBStartLoadingResponse.Cmd = i;
                        // Setting the flag marks Cmd as present even when the value read is 0, the
                        // same test the Write methods below use to decide presence.
                        pBStartLoadingResponse.CmdSpecified = true;
                        continue;
                    case 2:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        strFieldName = reader.ReadString();
                        // A null string leaves the earlier Mapid in place, yet MapidSpecified is
                        // still set to true on the next line.
                        if (strFieldName != null) { pBStartLoadingResponse.Mapid = strFieldName; }
                        pBStartLoadingResponse.MapidSpecified = true;
                        continue;
                    case 3:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // Every repeated case from here to field 88 follows this same shape,
                            // differing only in the property and element type.
                            List<PBResCache> lstTemp = pBStartLoadingResponse.HeroResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            // num keeps the field number just read, here 3, so the loop can
                            // recognize further elements of the same repeated field.
                            int num = reader.FieldNumber;
                            // A do-while is used because the outer loop has already consumed the
                            // first element's header, so at least one element is read.
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes, so the nested Read stops at the element's end
                                // and does not consume the parent's later fields.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // The null cast selects the PBResCache overload of Read and makes
                                // it build a fresh element for each entry.
                                PBResCache item = Read((PBResCache)null, reader);
                                // EndSubItem restores the parent's limit and checks that the
                                // element was fully consumed; it must pair with the StartSubItem
                                // above.
                                ProtoReader.EndSubItem(token, reader);
                                // After the add, TryReadFieldHeader(num) consumes the next header
                                // only if it carries the same field number; for tags 3, 3, 4 this
                                // loop reads two elements and leaves field 4 for the outer switch.
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 4:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBResCache> lstTemp = pBStartLoadingResponse.BuildResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            // Same repeated-message loop as field 3, keyed on field 4.
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBResCache item = Read((PBResCache)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 5:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBResCache> lstTemp = pBStartLoadingResponse.MonsterResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            // Field 5 elements are also PBResCache messages, so the same Read
                            // overload is reused.
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBResCache item = Read((PBResCache)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 6:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBResCache> lstTemp = pBStartLoadingResponse.SoldierResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBResCache item = Read((PBResCache)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 7:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // BuffTypes holds key/value entry messages, one sub-item each;
                            // duplicate keys are both appended, since no lookup is made before
                            // Add.
                            List<PBStringIntEntry> lstTemp = pBStartLoadingResponse.BuffTypes;
                            if (lstTemp == null) { lstTemp = new List<PBStringIntEntry>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBStringIntEntry item = Read((PBStringIntEntry)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 8:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // Each element here is a whole PBHeroAddResponse message, read by its
                            // own Read overload inside the same StartSubItem and EndSubItem pair.
                            List<PBHeroAddResponse> lstTemp = pBStartLoadingResponse.HeroObjs;
                            if (lstTemp == null) { lstTemp = new List<PBHeroAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBHeroAddResponse item = Read((PBHeroAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 9:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // Fields 9, 10 and 11 repeat this pattern with their own element
                            // types; the element order in each list follows the order on the wire.
                            List<PBBaseAddResponse> lstTemp = pBStartLoadingResponse.BaseObjs;
                            if (lstTemp == null) { lstTemp = new List<PBBaseAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBBaseAddResponse item = Read((PBBaseAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 10:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBWaterAddResponse> lstTemp = pBStartLoadingResponse.WaterObjs;
                            if (lstTemp == null) { lstTemp = new List<PBWaterAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBWaterAddResponse item = Read((PBWaterAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 11:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBTowerAddResponse> lstTemp = pBStartLoadingResponse.TowerObjs;
                            if (lstTemp == null) { lstTemp = new List<PBTowerAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBTowerAddResponse item = Read((PBTowerAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 12:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // LuaScripts entries are string/string pairs; as with BuffTypes,
                            // repeated keys are kept as separate entries.
                            List<PBStringStringEntry> lstTemp = pBStartLoadingResponse.LuaScripts;
                            if (lstTemp == null) { lstTemp = new List<PBStringStringEntry>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBStringStringEntry item = Read((PBStringStringEntry)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 13:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBMonsterAddResponse> lstTemp = pBStartLoadingResponse.MonsterObjs;
                            if (lstTemp == null) { lstTemp = new List<PBMonsterAddResponse>(); }
                            // If the elements of a repeated field are not next to each other on
                            // the wire, the inner loop ends at the first other tag, and the later
                            // run starts this case again from the top.
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBMonsterAddResponse item = Read((PBMonsterAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 14:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBBuffAddResponse> lstTemp = pBStartLoadingResponse.BuffObjs;
                            if (lstTemp == null) { lstTemp = new List<PBBuffAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBBuffAddResponse item = Read((PBBuffAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 15:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBSoldierAddResponse> lstTemp = pBStartLoadingResponse.SoldierObjs;
                            if (lstTemp == null) { lstTemp = new List<PBSoldierAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBSoldierAddResponse item = Read((PBSoldierAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 16:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBSummonsAddResponse> lstTemp = pBStartLoadingResponse.SummonseObjs;
                            if (lstTemp == null) { lstTemp = new List<PBSummonsAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBSummonsAddResponse item = Read((PBSummonsAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 17:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // Fields 17 and 18 return to PBResCache elements, like fields 3 to 6.
                            List<PBResCache> lstTemp = pBStartLoadingResponse.SummonsResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBResCache item = Read((PBResCache)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 18:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBResCache> lstTemp = pBStartLoadingResponse.SumskillResIds;
                            if (lstTemp == null) { lstTemp = new List<PBResCache>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBResCache item = Read((PBResCache)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 19:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // Field 19 is repeated as well, so Data is a list despite its singular
                            // name; each occurrence adds one PBUserGameData.
                            List<PBUserGameData> lstTemp = pBStartLoadingResponse.Data;
                            if (lstTemp == null) { lstTemp = new List<PBUserGameData>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBUserGameData item = Read((PBUserGameData)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 20:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBWardAddResponse> lstTemp = pBStartLoadingResponse.WardObjs;
                            if (lstTemp == null) { lstTemp = new List<PBWardAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBWardAddResponse item = Read((PBWardAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 21:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            // MonsterGroupView shares its name with its element type; the cast on
                            // the next Read call is what picks the overload.
                            List<PBMonsterGroupView> lstTemp = pBStartLoadingResponse.MonsterGroupView;
                            if (lstTemp == null) { lstTemp = new List<PBMonsterGroupView>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBMonsterGroupView item = Read((PBMonsterGroupView)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    case 22:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBShopAddResponse> lstTemp = pBStartLoadingResponse.ShopObjs;
                            if (lstTemp == null) { lstTemp = new List<PBShopAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBShopAddResponse item = Read((PBShopAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    // Field 88 stands apart from 1 to 22, so numbers 23 to 87 go to default.
                    case 88:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        {
                            List<PBGameobjAddResponse> lstTemp = pBStartLoadingResponse.GameObjs;
                            if (lstTemp == null) { lstTemp = new List<PBGameobjAddResponse>(); }
                            int num = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBGameobjAddResponse item = Read((PBGameobjAddResponse)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                lstTemp.Add(item);
                            } while (reader.TryReadFieldHeader(num));
                        }
                        continue;

                    // Field 999 is the highest recognized number; its tag (999 << 3) | 2 = 7994 is
                    // encoded as the two varint bytes 0xBA 0x3E.
                    case 999:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        strFieldName = reader.ReadString();
                        // As with Mapid, a null result keeps the old CmdDesc, while the flag on
                        // the next line is still set.
                        if (strFieldName != null) { pBStartLoadingResponse.CmdDesc = strFieldName; }
                        pBStartLoadingResponse.CmdDescSpecified = true;
                        continue;

                    default:
                        if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
                        // Unknown fields are stored on the instance, and
                        // ProtoWriter.AppendExtensionData at the end of the Write methods below
                        // writes such stored data back out.
                        reader.AppendExtensionData(pBStartLoadingResponse);
                        continue;
                }
            }
            // When the message has no fields at all, the loop never runs and this line creates an
            // empty instance, so zero-length input still yields a non-null object.
            if (pBStartLoadingResponse == null) { ProtoReader.NoteObject(pBStartLoadingResponse = new PBStartLoadingResponse(), reader); }
            return pBStartLoadingResponse;
        }
        #endregion

        #region PBStopRequest
        /// <summary>
        /// Writes Cmd, D, P, FName and CmdDesc as fields 1, 2, 3, 4 and 999, in ascending order,
        /// and the Read below maps the same numbers back to the same properties.
        /// </summary>
        private static void Write(PBStopRequest pBStopRequest, ProtoWriter writer)
        {
            // Only the exact PBStopRequest type passes; a derived type makes
            // ThrowUnexpectedSubtype throw instead of being written with this type's fields, and a
            // null argument throws at the GetType call.
            if (((object)pBStopRequest).GetType() != typeof(PBStopRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStopRequest), ((object)pBStopRequest).GetType());
            }
            if (pBStopRequest.CmdSpecified)
            {
                int cmd = pBStopRequest.Cmd;
                // The field 1 tag is (1 << 3) | 0 = 8, one byte, followed by the varint; Cmd is
                // written whenever CmdSpecified is set, including a value of 0.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            // D has no Specified flag, so null alone decides whether field 2 is written.
            PBPoint3D d = pBStopRequest.D;
            if (d != null)
            {
                // Nested points use WireType.String, the length-delimited type, so the field 2 tag
                // is (2 << 3) | 2 = 18.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the point's byte length
                // can precede its content; the pair must not be split or reordered.
                SubItemToken token = ProtoWriter.StartSubItem(d, writer);
                Write(d, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBPoint3D p = pBStopRequest.P;
            if (p != null)
            {
                // P follows the same rule as D, with field number 3, giving the tag 26.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(p, writer);
                Write(p, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // FName needs both its flag and a non-null value; a flagged but null FName is skipped
            // without error.
            if (pBStopRequest.FNameSpecified)
            {
                string fName = pBStopRequest.FName;
                if (fName != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(fName, writer);
                }
            }
            // CmdDesc follows the same two-step check as FName and goes last, as the highest field
            // number.
            if (pBStopRequest.CmdDescSpecified)
            {
                string cmdDesc = pBStopRequest.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Extension data kept by Read's default case is written after the known fields, so
            // unknown fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(pBStopRequest, writer);
        }

        /// <summary>
        /// Mirrors the Write above: fields 2 and 3 are nested points, 4 is FName and 999 is
        /// CmdDesc.
        /// </summary>
        private static PBStopRequest Read(PBStopRequest pBStopRequest, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int i;
                PBPoint3D pBPoint3D;
                string strFieldName;
                switch (field)
                {
                    case 1:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        i = reader.ReadInt32();
                        pBStopRequest.Cmd = i;
                        pBStopRequest.CmdSpecified = true;
                        continue;
                    case 2:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        {
                            // The current D is handed to the PBPoint3D overload of Read, so a
                            // repeated field 2 gives that overload the existing point instead of
                            // null.
                            PBPoint3D pBPoint3DTemp = pBStopRequest.D;
                            // The point is read inside its own length limit, so an overrun in it
                            // cannot spill into field 3.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBPoint3D p = Read(pBPoint3DTemp, reader);
                            ProtoReader.EndSubItem(token, reader);
                            pBPoint3D = p;
                            // D is replaced only when the nested Read returns an object.
                            if (pBPoint3D != null) { pBStopRequest.D = pBPoint3D; }
                        }
                        continue;
                    case 3:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        {
                            PBPoint3D pBPoint3DTemp = pBStopRequest.P;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBPoint3D p = Read(pBPoint3DTemp, reader);
                            ProtoReader.EndSubItem(token, reader);
                            pBPoint3D = p;
                            // Same handling as field 2, for P.
                            if (pBPoint3D != null) { pBStopRequest.P = pBPoint3D; }
                        }
                        continue;
                    case 4:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        strFieldName = reader.ReadString();
                        // A null string keeps the previous FName, while FNameSpecified is set
                        // regardless.
                        if (strFieldName != null) { pBStopRequest.FName = strFieldName; }
                        pBStopRequest.FNameSpecified = true;
                        continue;
                    case 999:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        strFieldName = reader.ReadString();
                        if (strFieldName != null) { pBStopRequest.CmdDesc = strFieldName; }
                        pBStopRequest.CmdDescSpecified = true;
                        continue;
                    default:
                        if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
                        // Unknown numbers, such as 5, are kept on the instance instead of being
                        // dropped.
                        reader.AppendExtensionData(pBStopRequest);
                        continue;
                }
            }
            // An empty message still produces a new PBStopRequest here.
            if (pBStopRequest == null) { ProtoReader.NoteObject(pBStopRequest = new PBStopRequest(), reader); }
            return pBStopRequest;
        }
        #endregion

        #region PBStopResponse
        /// <summary>
        /// Same shape as the PBStopRequest writer, but the numbering differs: FName is 2, D is 3
        /// and P is 4, so bytes from one message do not decode into the same properties of the
        /// other.
        /// </summary>
        private static void Write(PBStopResponse pBStopResponse, ProtoWriter writer)
        {
            // Rejects derived types exactly as the request writer does.
            if (((object)pBStopResponse).GetType() != typeof(PBStopResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStopResponse), ((object)pBStopResponse).GetType());
            }
            if (pBStopResponse.CmdSpecified)
            {
                int cmd = pBStopResponse.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cmd, writer);
            }
            if (pBStopResponse.FNameSpecified)
            {
                string fName = pBStopResponse.FName;
                if (fName != null)
                {
                    // FName as field 2 is length-delimited, so its tag is (2 << 3) | 2 = 18,
                    // followed by the UTF-8 byte length and the bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(fName, writer);
                }
            }
            PBPoint3D d = pBStopResponse.D;
            if (d != null)
            {
                // D moves to field 3 here, tag 26, still written only when not null.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(d, writer);
                Write(d, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBPoint3D p = pBStopResponse.P;
            if (p != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(p, writer);
                Write(p, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (pBStopResponse.CmdDescSpecified)
            {
                string cmdDesc = pBStopResponse.CmdDesc;
                if (cmdDesc != null)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
                    ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Stored unknown fields are written last, after CmdDesc.
            ProtoWriter.AppendExtensionData(pBStopResponse, writer);
        }

        /// <summary>
        /// Uses the response numbering: 2 for FName, 3 for D and 4 for P, matching its Write.
        /// </summary>
        private static PBStopResponse Read(PBStopResponse pBStopResponse, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int i;
                string strFieldName;
                PBPoint3D pBPoint3D;
                switch (field)
                {
                    case 1:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        i = reader.ReadInt32();
                        pBStopResponse.Cmd = i;
                        pBStopResponse.CmdSpecified = true;
                        continue;
                    case 2:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        strFieldName = reader.ReadString();
                        if (strFieldName != null) { pBStopResponse.FName = strFieldName; }
                        pBStopResponse.FNameSpecified = true;
                        continue;
                    case 3:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        {
                            // As in the request reader, the existing point is handed to the nested
                            // Read, and the result is kept only if not null.
                            PBPoint3D pBPoint3DTemp = pBStopResponse.D;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBPoint3D p = Read(pBPoint3DTemp, reader);
                            ProtoReader.EndSubItem(token, reader);
                            pBPoint3D = p;
                            if (pBPoint3D != null) { pBStopResponse.D = pBPoint3D; }
                        }
                        continue;
                    case 4:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        {
                            PBPoint3D pBPoint3DTemp = pBStopResponse.P;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBPoint3D p = Read(pBPoint3DTemp, reader);
                            ProtoReader.EndSubItem(token, reader);
                            pBPoint3D = p;
                            if (pBPoint3D != null) { pBStopResponse.P = pBPoint3D; }
                        }
                        continue;
                    case 999:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        strFieldName = reader.ReadString();
                        if (strFieldName != null) { pBStopResponse.CmdDesc = strFieldName; }
                        pBStopResponse.CmdDescSpecified = true;
                        continue;
                    default:
                        if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
                        // Any field other than 1 to 4 and 999 is kept as extension data.
                        reader.AppendExtensionData(pBStopResponse);
                        continue;
                }
            }
            // Zero-length input yields an empty PBStopResponse instead of null.
            if (pBStopResponse == null) { ProtoReader.NoteObject(pBStopResponse = new PBStopResponse(), reader); }
            return pBStopResponse;
        }
        #endregion

        #region PBStringDoubleEntry
        /// <summary>
        /// Writes Key as field 1 and Value as field 2, each only when its Specified flag is set.
        /// </summary>
        private static void Write(PBStringDoubleEntry pBStringDoubleEntry, ProtoWriter writer)
        {
            // The exact-type check comes before any field is written, so a rejected subtype leaves
            // no partial output from this method.
            if (((object)pBStringDoubleEntry).GetType() != typeof(PBStringDoubleEntry))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBStringDoubleEntry), ((object)pBStringDoubleEntry).GetType());
            }
            if (pBStringDoubleEntry.KeySpecified)
            {
                string key = pBStringDoubleEntry.Key;
                // A flagged Key that is null is skipped, so the entry can go out with Value alone.
                if (key != null)
                {
                    // The field 1 length-delimited tag is (1 << 3) | 2 = 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(key, writer);
                }
            }
            if (pBStringDoubleEntry.ValueSpecified)
            {
                // Value is written whenever it is flagged, even when it is 0.0 or NaN.
                double value = pBStringDoubleEntry.Value;
                // Fixed64 stores the double as 8 raw little-endian IEEE 754 bytes after the
                // one-byte tag (2 << 3) | 1 = 17, so each Value costs 9 bytes whatever the number.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(value, writer);
            }
            // Unknown fields stored on the entry are written after Key and Value.
            ProtoWriter.AppendExtensionData(pBStringDoubleEntry, writer);
        }
        #endregion

        #endregion

    }
}
