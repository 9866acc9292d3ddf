/*
 * Converts six message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each type gets a paired Write and Read overload here, except
 * PBViewMatchRequest, which has only a Read. Write emits each field whose Specified flag is set,
 * or each non-null nested object, as a numbered field header followed by its value, then appends
 * any retained unknown fields. Read loops over field headers until the reader reports the end of
 * the message, stores each known field and its Specified flag, and keeps unrecognised fields as
 * extension data. The Read for a type creates its object lazily, so a null argument always comes
 * back as a fresh instance. Nested messages go through StartSubItem and EndSubItem around a call
 * to the nested type's own Write or Read overload.
 */
using System;

namespace Protobuf
{
	
	public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Fills obj from the reader, or builds a new instance if obj is null, and returns it.
		/// Fields 1, 2 and 999 are recognised. Any other field number is kept as extension data
		/// rather than dropped. If a field number repeats in the stream, the later value overwrites
		/// the earlier one, because each case assigns unconditionally.
		/// </summary>
		private static global::Protobuf.PBViewMatchRequest Read(global::Protobuf.PBViewMatchRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message or
			// sub-item, which ends the loop. For example, the bytes 08 05 yield field 1 here, and
			// ReadInt32 then reads 5.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
                    // The instance is created only when the first field arrives. NoteObject
                    // registers it with the reader before any value is stored, so reference
                    // tracking inside the reader can find it. The same guard recurs in every case
                    // because any field may come first.
                    if (obj == null) { global::Protobuf.PBViewMatchRequest __objcache = new global::Protobuf.PBViewMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.Cmd = num2;
					// The Specified flag records that the field was present on the wire, even when
					// the value is 0. A later Write can use this flag to tell an explicit zero
					// from an absent field.
					obj.CmdSpecified = true;
					break;
				case 2:
                    if (obj == null) { global::Protobuf.PBViewMatchRequest __objcache = new global::Protobuf.PBViewMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					// A null string leaves the previous Name in place, but the Specified flag
					// below is still set to true.
					if (text != null)
					{
						obj.Name = text;
					}
					// The flag is set whether or not a string was stored, so presence is tracked
					// separately from the value.
					obj.NameSpecified = true;
					break;
				// Field 999 is a length-delimited string. The same tag carries CmdDesc in every
				// message type in this class that has that member.
				case 999:
                    if (obj == null) { global::Protobuf.PBViewMatchRequest __objcache = new global::Protobuf.PBViewMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.CmdDesc = text2;
					}
					obj.CmdDescSpecified = true;
					break;
				// Unknown field numbers are handed to AppendExtensionData, which keeps the raw
				// field on obj so it is not lost. This is why obj must exist before the call.
				default:
                    {
                        if (obj == null) { global::Protobuf.PBViewMatchRequest __objcache = new global::Protobuf.PBViewMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            // An empty message or sub-item never enters the loop, so this guard makes sure a
            // non-null, registered instance is still returned, with every Specified flag left
            // false.
            if (obj == null) { global::Protobuf.PBViewMatchRequest __objcache = new global::Protobuf.PBViewMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}

		/// <summary>
		/// Serialises a PBViewMatchResponse as fields 1 to 6 plus 999, in ascending field order,
		/// and then re-emits any unknown fields that Read retained. Only fields whose Specified
		/// flag is true are considered.
		/// </summary>
		private static void Write(global::Protobuf.PBViewMatchResponse obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is handled. A derived object is rejected through
			// ThrowUnexpectedSubtype instead of being written as its base type, which would drop
			// the subclass's extra data.
			if (obj.GetType() != typeof(global::Protobuf.PBViewMatchResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBViewMatchResponse), obj.GetType());
			}
			// An unset flag omits the field entirely. A set flag with Cmd equal to 0 still writes
			// it, so the reader sees the field as present.
			if (obj.CmdSpecified)
			{
				int cmd = obj.Cmd;
				// The key is field number shifted left 3 bits OR the wire type. For field 1 as a
				// varint that is 0x08, so Cmd = 5 becomes the bytes 08 05. A negative int32 is
				// sign-extended by the varint encoding and takes 10 bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
			}
			if (obj.NameSpecified)
			{
				string text = obj.Name;
				// A field marked as specified but holding null is skipped silently. After a round
				// trip it comes back with its flag false.
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.GamestateSpecified)
			{
				string gamestate = obj.Gamestate;
				if (gamestate != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(gamestate, dest);
				}
			}
			if (obj.PackNameSpecified)
			{
				string packname = obj.PackName;
				if (packname != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(packname, dest);
				}
			}
			// StartNum uses the same varint encoding as Cmd, with key 0x28 for field 5.
			if (obj.StartNumSpecified)
			{
				int startnum = obj.StartNum;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(startnum, dest);
			}
			if (obj.DownloadUrlSpecified)
			{
				string downloadurl = obj.DownloadUrl;
				if (downloadurl != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(downloadurl, dest);
				}
			}
			// For field 999 the key is 999 << 3 | 2 = 7994, which the varint encoding writes as
			// the two bytes BA 3E before the string's length and UTF-8 bytes.
			if (obj.CmdDescSpecified)
			{
				string cmddesc = obj.CmdDesc;
				if (cmddesc != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(cmddesc, dest);
				}
			}
			// Writes back the unknown fields that Read stored through AppendExtensionData, so data
			// from unrecognised field numbers survives a read-write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Recognises fields 1 to 6 and 999 and mirrors the Write above field for field. String
		/// fields keep their previous value when ReadString returns null. Integer fields overwrite
		/// unconditionally.
		/// </summary>
		private static global::Protobuf.PBViewMatchResponse Read(global::Protobuf.PBViewMatchResponse obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// The loop runs until the reader signals the end of the current message. For a nested
			// message, that end is the limit set by the caller's StartSubItem.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.Cmd = num2;
					obj.CmdSpecified = true;
					break;
				case 2:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					if (text != null)
					{
						obj.Name = text;
					}
					obj.NameSpecified = true;
					break;
				case 3:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.Gamestate = text2;
					}
					obj.GamestateSpecified = true;
					break;
				case 4:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.PackName = text3;
					}
					obj.PackNameSpecified = true;
					break;
				// StartNum is read as an int32 varint and flagged as present even when its value
				// is 0.
				case 5:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num3 = source.ReadInt32();
					obj.StartNum = num3;
					obj.StartNumSpecified = true;
					break;
				case 6:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text4 = source.ReadString();
					if (text4 != null)
					{
						obj.DownloadUrl = text4;
					}
					obj.DownloadUrlSpecified = true;
					break;
				case 999:
                    if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text5 = source.ReadString();
					if (text5 != null)
					{
						obj.CmdDesc = text5;
					}
					obj.CmdDescSpecified = true;
					break;
				default:
                    {
                        if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            // This ensures an empty PBViewMatchResponse still yields an instance rather than null.
            if (obj == null) { global::Protobuf.PBViewMatchResponse __objcache = new global::Protobuf.PBViewMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}

		/// <summary>
		/// Writes a PBWardAddResponse with fields 1 to 7 plus 999. Fields 4 and 5 are nested
		/// PBGameObjectProperty messages, and the rest are varint or string fields gated by their
		/// Specified flags.
		/// </summary>
		private static void Write(global::Protobuf.PBWardAddResponse obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Protobuf.PBWardAddResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBWardAddResponse), obj.GetType());
			}
			if (obj.CmdSpecified)
			{
				int cmd = obj.Cmd;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
			}
			if (obj.NameSpecified)
			{
				string text = obj.Name;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.ResourceidSpecified)
			{
				string resourceid = obj.Resourceid;
				if (resourceid != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(resourceid, dest);
				}
			}
			// Nested messages have no Specified flag. They are written whenever the reference is
			// non-null and omitted when it is null.
			global::Protobuf.PBGameObjectProperty property = obj.Property;
			if (property != null)
			{
				// The key for field 4 as a length-delimited value is 4 << 3 | 2 = 0x22. The nested
				// bytes follow, behind a length prefix.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed block. The returned token must be passed to
				// the matching EndSubItem, which completes the length for the nested bytes.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(property, dest);
                // Overload resolution picks the Write for PBGameObjectProperty in this class,
                // which writes the nested object's own fields inside the open sub-item.
                Write(property, dest);
				// Closing the sub-item finishes the length prefix. Leaving it open would misframe
				// every field written after it.
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// OriginalProperty follows the same nested-message path as Property, but under field
			// number 5 with key 0x2A.
			global::Protobuf.PBGameObjectProperty originalProperty = obj.OriginalProperty;
			if (originalProperty != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(originalProperty, dest);
                Write(originalProperty, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			if (obj.CampSpecified)
			{
				string camp = obj.Camp;
				if (camp != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(camp, dest);
				}
			}
			// Field 7 exists only in PBWardAddResponse. PBWaterAddResponse has the same layout
			// without it.
			if (obj.SummonerSpecified)
			{
				string summoner = obj.Summoner;
				if (summoner != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(summoner, dest);
				}
			}
			if (obj.CmdDescSpecified)
			{
				string cmddesc = obj.CmdDesc;
				if (cmddesc != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(cmddesc, dest);
				}
			}
			// Appends the retained unknown fields last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a PBWardAddResponse. Fields 4 and 5 recurse into the PBGameObjectProperty Read
		/// inside a sub-item, and every other known field is a string or an int32.
		/// </summary>
		private static global::Protobuf.PBWardAddResponse Read(global::Protobuf.PBWardAddResponse obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.Cmd = num2;
					obj.CmdSpecified = true;
					break;
				case 2:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					if (text != null)
					{
						obj.Name = text;
					}
					obj.NameSpecified = true;
					break;
				case 3:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.Resourceid = text2;
					}
					obj.ResourceidSpecified = true;
					break;
				case 4:
                    {
                        if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        // The current Property, possibly null, is passed to the nested Read, so a
                        // repeated field 4 is handed the object produced by the earlier
                        // occurrence.
                        global::Protobuf.PBGameObjectProperty value = obj.Property;
                        // StartSubItem reads the length prefix and limits the reader to those
                        // bytes. The nested Read's loop therefore stops at the end of the property
                        // rather than consuming the outer message's fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // This resolves to the Read overload for PBGameObjectProperty in this
                        // class.
                        global::Protobuf.PBGameObjectProperty value2 = Read(value, source);
                        // EndSubItem restores the outer limit so the loop can continue with the
                        // outer message's next field.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty = value2;
                        // A null result leaves Property unchanged. Otherwise the returned object
                        // replaces it.
                        if (pBGameObjectProperty != null)
                        {
                            obj.Property = pBGameObjectProperty;
                        }
                        break;
                    }
				case 5:
                    {
                        if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        global::Protobuf.PBGameObjectProperty value3 = obj.OriginalProperty;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.PBGameObjectProperty value4 = Read(value3, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty2 = value4;
                        if (pBGameObjectProperty2 != null)
                        {
                            obj.OriginalProperty = pBGameObjectProperty2;
                        }
                        break;
                    }
				case 6:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.Camp = text3;
					}
					obj.CampSpecified = true;
					break;
				// Summoner, on field 7, is stored like the other strings: the value only if
				// non-null, and the flag always.
				case 7:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text4 = source.ReadString();
					if (text4 != null)
					{
						obj.Summoner = text4;
					}
					obj.SummonerSpecified = true;
					break;
				case 999:
                    if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text5 = source.ReadString();
					if (text5 != null)
					{
						obj.CmdDesc = text5;
					}
					obj.CmdDescSpecified = true;
					break;
				// Any field number other than 1 to 7 or 999 is kept as extension data on the
				// instance.
				default:
                    {
                        if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            if (obj == null) { global::Protobuf.PBWardAddResponse __objcache = new global::Protobuf.PBWardAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}
		
		/// <summary>
		/// Writes a PBWaterAddResponse. It uses the same field numbers and encoding as
		/// PBWardAddResponse for fields 1 to 6 and 999, and it has no field 7.
		/// </summary>
		private static void Write(global::Protobuf.PBWaterAddResponse obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Protobuf.PBWaterAddResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.PBWaterAddResponse), obj.GetType());
			}
			if (obj.CmdSpecified)
			{
				int cmd = obj.Cmd;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
			}
			if (obj.NameSpecified)
			{
				string text = obj.Name;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.ResourceidSpecified)
			{
				string resourceid = obj.Resourceid;
				if (resourceid != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(resourceid, dest);
				}
			}
			// Property is written as a nested message whenever it is non-null. The flag-based
			// gating used for scalars does not apply here.
			global::Protobuf.PBGameObjectProperty property = obj.Property;
			if (property != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(property, dest);
                Write(property, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			global::Protobuf.PBGameObjectProperty originalProperty = obj.OriginalProperty;
			if (originalProperty != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(originalProperty, dest);
                Write(originalProperty, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			if (obj.CampSpecified)
			{
				string camp = obj.Camp;
				if (camp != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(camp, dest);
				}
			}
			// CmdDesc uses tag 999 with the two-byte key BA 3E, as in the other messages.
			if (obj.CmdDescSpecified)
			{
				string cmddesc = obj.CmdDesc;
				if (cmddesc != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(cmddesc, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads a PBWaterAddResponse with the same loop and lazy creation as the other Read
		/// overloads. Here the field number variable is named tag.
		/// </summary>
		private static global::Protobuf.PBWaterAddResponse Read(global::Protobuf.PBWaterAddResponse obj, global::ProtoBuf.ProtoReader source)
		{
			int tag;
			while ((tag = source.ReadFieldHeader()) > 0)
			{
				switch (tag)
				{
				case 1:
                    if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.Cmd = num2;
					obj.CmdSpecified = true;
					break;
				case 2:
                    if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					if (text != null)
					{
						obj.Name = text;
					}
					obj.NameSpecified = true;
					break;
				case 3:
                    if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.Resourceid = text2;
					}
					obj.ResourceidSpecified = true;
					break;
				// Field 4 is read as a nested PBGameObjectProperty bounded by StartSubItem and
				// EndSubItem. The current value is passed in, and a null result leaves Property as
				// it was.
				case 4:
                    {
                        if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty = obj.Property;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty2 = Read(pBGameObjectProperty, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty3 = pBGameObjectProperty2;
                        if (pBGameObjectProperty3 != null)
                        {
                            obj.Property = pBGameObjectProperty3;
                        }
                        break;
                    }
				case 5:
                    {
                        if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty4 = obj.OriginalProperty;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty5 = Read(pBGameObjectProperty4, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        global::Protobuf.PBGameObjectProperty pBGameObjectProperty6 = pBGameObjectProperty5;
                        if (pBGameObjectProperty6 != null)
                        {
                            obj.OriginalProperty = pBGameObjectProperty6;
                        }
                        break;
                    }
				// Camp, on field 6, is the last named field before 999 in this message. A field 7
				// arriving here falls to the default case.
				case 6:
                    if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.Camp = text3;
					}
					obj.CampSpecified = true;
					break;
				// CmdDesc keeps its prior value when the string read is null, but its flag is
				// still set.
				case 999:
                    if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text4 = source.ReadString();
					if (text4 != null)
					{
						obj.CmdDesc = text4;
					}
					obj.CmdDescSpecified = true;
					break;
				default:
                    {
                        if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            // An empty message still produces a registered, non-null PBWaterAddResponse.
            if (obj == null) { global::Protobuf.PBWaterAddResponse __objcache = new global::Protobuf.PBWaterAddResponse(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}
		
		/// <summary>
		/// Writes a RefreshPBUserGameData with three known fields: Cmd (1), a nested
		/// PBPlayerGameData (2) and CmdDesc (999). It then appends any retained unknown fields.
		/// </summary>
		private static void Write(global::Protobuf.RefreshPBUserGameData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Protobuf.RefreshPBUserGameData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.RefreshPBUserGameData), obj.GetType());
			}
			if (obj.CmdSpecified)
			{
				int cmd = obj.Cmd;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cmd, dest);
			}
			// UserInfo is emitted as a length-prefixed sub-item with key 0x12 whenever it is
			// non-null. The nested content comes from the PBPlayerGameData Write overload.
			global::Protobuf.PBPlayerGameData userInfo = obj.UserInfo;
			if (userInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(userInfo, dest);
                Write(userInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// CmdDesc is written only when its flag is set and its value is non-null.
			if (obj.CmdDescSpecified)
			{
				string cmddesc = obj.CmdDesc;
				if (cmddesc != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(999, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(cmddesc, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads a RefreshPBUserGameData. Field 2 recurses into the PBPlayerGameData Read, and
		/// fields other than 1, 2 and 999 are kept as extension data.
		/// </summary>
		private static global::Protobuf.RefreshPBUserGameData Read(global::Protobuf.RefreshPBUserGameData obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
                    if (obj == null) { global::Protobuf.RefreshPBUserGameData __objcache = new global::Protobuf.RefreshPBUserGameData(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.Cmd = num2;
					obj.CmdSpecified = true;
					break;
				case 2:
                    {
                        if (obj == null) { global::Protobuf.RefreshPBUserGameData __objcache = new global::Protobuf.RefreshPBUserGameData(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        // The existing UserInfo is handed to the nested Read, and its result
                        // replaces UserInfo only when the result is non-null.
                        global::Protobuf.PBPlayerGameData value = obj.UserInfo;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.PBPlayerGameData value2 = Read(value, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protobuf.PBPlayerGameData pBPlayerGameData = value2;
                        if (pBPlayerGameData != null)
                        {
                            obj.UserInfo = pBPlayerGameData;
                        }
                        break;
                    }
				// Tag 999 carries CmdDesc here as in the other message types.
				case 999:
                    if (obj == null) { global::Protobuf.RefreshPBUserGameData __objcache = new global::Protobuf.RefreshPBUserGameData(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					if (text != null)
					{
						obj.CmdDesc = text;
					}
					obj.CmdDescSpecified = true;
					break;
				default:
                    {
                        if (obj == null) { global::Protobuf.RefreshPBUserGameData __objcache = new global::Protobuf.RefreshPBUserGameData(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            // This returns an empty but non-null instance when no fields were present.
            if (obj == null) { global::Protobuf.RefreshPBUserGameData __objcache = new global::Protobuf.RefreshPBUserGameData(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}
		
		/// <summary>
		/// Writes a ServerRegister with fields 1 to 7. The integers use varint encoding and the
		/// strings use length-delimited encoding, and there is no field 999 in this message. Each
		/// field is gated by its Specified flag, and strings are also skipped when null.
		/// </summary>
		private static void Write(global::Protobuf.ServerRegister obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Protobuf.ServerRegister))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.ServerRegister), obj.GetType());
			}
			// ServerType is written only when flagged as present, so a zero value can still be
			// sent explicitly.
			if (obj.ServerTypeSpecified)
			{
				int serverType = obj.ServerType;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(serverType, dest);
			}
			// The key for field 2 as a varint is 0x10. A value of 8080 encodes as 90 3F, giving
			// the bytes 10 90 3F.
			if (obj.ListenClientPortSpecified)
			{
				int listenClientPort = obj.ListenClientPort;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(listenClientPort, dest);
			}
			// A null ListenClientIp is omitted even when its flag is set, so Read on the other
			// side will report it as absent.
			if (obj.ListenClientIpSpecified)
			{
				string listenClientIp = obj.ListenClientIp;
				if (listenClientIp != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(listenClientIp, dest);
				}
			}
			if (obj.ListenServerPortSpecified)
			{
				int listenServerPort = obj.ListenServerPort;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(listenServerPort, dest);
			}
			if (obj.ListenServerIpSpecified)
			{
				string listenServerIp = obj.ListenServerIp;
				if (listenServerIp != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(listenServerIp, dest);
				}
			}
			// ServerId, on field 6 with key 0x30, follows the same varint path as the other
			// integers.
			if (obj.ServerIdSpecified)
			{
				int serverId = obj.ServerId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(serverId, dest);
			}
			// Mark, on field 7, is the last known field. Anything retained as extension data is
			// appended after it.
			if (obj.MarkSpecified)
			{
				string mark = obj.Mark;
				if (mark != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(mark, dest);
				}
			}
			// Unknown fields read earlier into this object are written back here, after the known
			// fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads a ServerRegister for fields 1 to 7. Field 999 has no case here, so it is treated
		/// like any other unknown number and kept as extension data.
		/// </summary>
		private static global::Protobuf.ServerRegister Read(global::Protobuf.ServerRegister obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// An int32 varint fills ServerType. Repeated occurrences overwrite it, so the last
				// one wins.
				case 1:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num2 = source.ReadInt32();
					obj.ServerType = num2;
					obj.ServerTypeSpecified = true;
					break;
				case 2:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num3 = source.ReadInt32();
					obj.ListenClientPort = num3;
					obj.ListenClientPortSpecified = true;
					break;
				case 3:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text = source.ReadString();
					if (text != null)
					{
						obj.ListenClientIp = text;
					}
					obj.ListenClientIpSpecified = true;
					break;
				case 4:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num4 = source.ReadInt32();
					obj.ListenServerPort = num4;
					obj.ListenServerPortSpecified = true;
					break;
				case 5:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.ListenServerIp = text2;
					}
					obj.ListenServerIpSpecified = true;
					break;
				case 6:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					int num5 = source.ReadInt32();
					obj.ServerId = num5;
					obj.ServerIdSpecified = true;
					break;
				// A null string keeps the earlier Mark, but MarkSpecified becomes true regardless.
				case 7:
                    if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.Mark = text3;
					}
					obj.MarkSpecified = true;
					break;
				// Unrecognised fields, including any field 999, are stored through
				// AppendExtensionData on the lazily created instance.
				default:
                    {
                        if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
                        source.AppendExtensionData(obj);
						break;
                    }
				}
			}
            // This guarantees a non-null, registered ServerRegister even when the message body is
            // empty.
            if (obj == null) { global::Protobuf.ServerRegister __objcache = new global::Protobuf.ServerRegister(); global::ProtoBuf.ProtoReader.NoteObject(__objcache, source); obj = __objcache; }
			return obj;
		}


    }
	
}
