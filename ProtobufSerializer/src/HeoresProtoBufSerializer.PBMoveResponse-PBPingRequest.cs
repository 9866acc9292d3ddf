/*
 * Converts several game message types to and from the protobuf wire format, through static Write
 * and Read overloads on this TypeModel subclass; PBPingRequest has only a Write here. Each Write
 * first rejects subclass instances. It then emits known fields in ascending field-number order,
 * ending with field 0x3e7, and finally replays any unknown fields kept as extension data. Each
 * Read loops over field headers until the reader reports 0, dispatches on the field number, and
 * creates the message lazily so a caller-supplied instance is merged into rather than replaced.
 * Nested messages delegate to the overload for their type, bracketed by sub-item tokens that
 * handle length prefixes. The only state shared between calls is the writer or reader passed in.
 */
namespace Protobuf
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;

    public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a PBMoveResponse in field order 1 to 6, then 0x3e7, then retained unknown fields.
        /// message must be non-null, since GetType is called on it before anything else. Scalar and
        /// string fields are gated by their Specified flags. The nested points D and P and the
        /// Targets list are gated only by being non-null, because they have no Specified flag.
        /// </summary>
        private static void Write(PBMoveResponse message, ProtoBuf.ProtoWriter writer)
        {
            // Each nested point is read into a local once, so the same reference goes to
            // StartSubItem, the nested Write and the sub-item bracket.
            PBPoint3D pointD;
            PBPoint3D pointP;
            // This is an exact Type comparison, not an assignability test, so an instance of a
            // class derived from PBMoveResponse fails it. ThrowUnexpectedSubtype then throws
            // before any byte of this message is written.
            if (((object) message.GetType()) != ((object) typeof(PBMoveResponse)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMoveResponse), message.GetType());
            }
            // An unset Cmd is omitted entirely, while an explicitly set Cmd of 0 is still written.
            // Field 1 with the Variant wire type gives tag byte 0x08, so Cmd 150 is written as 08
            // 96 01.
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 follows the protobuf int32 rule of sign-extending negatives, so a
                // negative Cmd costs ten varint bytes, while values from 0 to 127 need one.
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // WireType.String means length-delimited, the protobuf wire type used both for
            // embedded messages and for text. D goes out as tag 0x12 followed by the byte length
            // of the point and then its fields.
            if ((pointD = message.D) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can produce
                // the length prefix for the point's bytes. Each token must be handed back to
                // EndSubItem, and nested items must be closed in the reverse order they were
                // opened.
                ProtoBuf.SubItemToken tokenD = ProtoBuf.ProtoWriter.StartSubItem(pointD, writer);
                Write(pointD, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tokenD, writer);
            }
            // P uses field 3, tag 0x1A, with the same length-delimited layout as D.
            if ((pointP = message.P) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken tokenP = ProtoBuf.ProtoWriter.StartSubItem(pointP, writer);
                Write(pointP, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tokenP, writer);
            }
            // Targets is a repeated field written unpacked: every element gets its own field-4
            // header (tag 0x22) and length prefix, so three points become three separate entries.
            // Both a null list and an empty list write nothing for field 4.
            System.Collections.Generic.List<PBPoint3D> targets = message.Targets;
            if (targets != null)
            {
                // The List<T> struct enumerator is used directly. Changing the list while it is
                // being written makes MoveNext throw InvalidOperationException.
                System.Collections.Generic.List<PBPoint3D>.Enumerator enumerator = targets.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBPoint3D current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken targetToken = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(targetToken, writer);
                }
            }
            // Speed uses the Fixed32 wire type, tag 0x2D, followed by exactly four bytes whatever
            // the value. Zero or tiny values therefore cost the same as large ones.
            if (message.SpeedSpecified)
            {
                float speed = message.Speed;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(speed, writer);
            }
            // String fields need both the Specified flag and a non-null value. A specified but
            // null FName writes nothing, so reading the result back never sets FNameSpecified. A
            // specified empty string is still written, as tag 0x32 followed by length 0.
            if (message.FNameSpecified)
            {
                string fName;
                if ((fName = message.FName) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(fName, writer);
                }
            }
            // CmdDesc follows the same two-part presence rule as FName.
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    // Field 0x3e7 is 999, so its tag (999 << 3) | 2 = 7994 takes two varint bytes,
                    // BA 3E, unlike the one-byte tags used for fields 1 to 15.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields that Read stored on this message are written back here, after all
            // known fields. Fields this code does not recognise therefore survive a read and write
            // round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads PBMoveResponse fields until ReadFieldHeader returns 0, which marks the end of the
        /// input or of the enclosing sub-item. message may be null: an instance is then created on
        /// the first field, or at the end when there were no fields, so the result is never null. A
        /// non-null message is merged into, meaning fields in the input overwrite or extend it and
        /// absent fields keep their old values.
        /// </summary>
        private static PBMoveResponse Read(PBMoveResponse message, ProtoBuf.ProtoReader reader)
        {
            int field;
            // Fields may arrive in any order and may repeat. For a repeated scalar the last value
            // wins: Cmd 3 followed later by Cmd 7 leaves Cmd at 7.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        // The message is created only when still null, so an instance passed in by
                        // the caller is reused and never swapped out. NoteObject records the new
                        // instance with the reader before any of its fields are filled in.
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int cmd = reader.ReadInt32();
                        message.Cmd = cmd;
                        // Setting CmdSpecified marks the field as present, so a following Write
                        // emits it even when the decoded value is 0.
                        message.CmdSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The current D is passed to the nested Read, so a second field-2 entry
                        // merges into the point already decoded instead of discarding it. This
                        // matches protobuf's rule for repeated occurrences of a singular embedded
                        // message.
                        PBPoint3D existingD = message.D;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, which makes the nested Read's own header loop stop at the point's
                        // boundary. EndSubItem then restores the outer limit, so it must follow
                        // the nested Read.
                        ProtoBuf.SubItemToken tokenD = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBPoint3D readD = Read(existingD, reader);
                        ProtoBuf.ProtoReader.EndSubItem(tokenD, reader);
                        // The assignment is skipped when the nested Read returns null, leaving the
                        // previous D in place.
                        if (readD != null)
                        {
                            message.D = readD;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // P is merged in the same way as D, using field 3 and its own token.
                        PBPoint3D existingP = message.P;
                        ProtoBuf.SubItemToken tokenP = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBPoint3D readP = Read(existingP, reader);
                        ProtoBuf.ProtoReader.EndSubItem(tokenP, reader);
                        if (readP != null)
                        {
                            message.P = readP;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // When the message already holds a Targets list, decoded points are
                        // appended to it, so merging two inputs concatenates their targets instead
                        // of replacing the first set.
                        System.Collections.Generic.List<PBPoint3D> targets = message.Targets;
                        if (targets == null)
                        {
                            targets = new System.Collections.Generic.List<PBPoint3D>();
                        }
                        // The field number is captured so the loop below can keep consuming
                        // further field-4 headers that follow back to back, without a round trip
                        // through the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it matches
                        // fieldNumber. For the header sequence 4, 4, 1, 4, the first two points
                        // are read here, field 1 goes through the outer switch, and the last point
                        // re-enters this case.
                        do
                        {
                            System.Collections.Generic.List<PBPoint3D> list = targets;
                            ProtoBuf.SubItemToken targetToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element starts from default(PBPoint3D), which is null, so every
                            // entry becomes its own instance rather than merging into an earlier
                            // element.
                            PBPoint3D target = Read(default(PBPoint3D), reader);
                            ProtoBuf.ProtoReader.EndSubItem(targetToken, reader);
                            list.Add(target);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 5:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // ReadSingle consumes the four Fixed32 bytes that the matching Write
                        // produced. SpeedSpecified is set so the value is written again on output,
                        // even when it is 0.
                        float speed = reader.ReadSingle();
                        message.Speed = speed;
                        message.SpeedSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // A null string from ReadString leaves the previous FName in place.
                        // FNameSpecified is still set, because it records that the field appeared
                        // in the input, not what it contained.
                        string fName = reader.ReadString();
                        if (fName != null)
                        {
                            message.FName = fName;
                        }
                        message.FNameSpecified = true;
                        continue;
                    }
                    case 0x3e7:
                    {
                        if (message == null)
                        {
                            PBMoveResponse created = new PBMoveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // CmdDesc at field 0x3e7 follows the same keep-old-on-null, flag-always
                        // rule as FName.
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null)
                        {
                            message.CmdDesc = cmdDesc;
                        }
                        message.CmdDescSpecified = true;
                        continue;
                    }
                }
                // Any field number not matched by a case falls through to here. The message is
                // created if needed, and the raw field is stored as extension data so that Write
                // can append it again.
                if (message == null)
                {
                    PBMoveResponse created = new PBMoveResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // An input with no fields still yields a new instance registered with the reader, with
            // none of its fields read.
            if (message == null)
            {
                PBMoveResponse created = new PBMoveResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes Name as field 1 and Hero as field 2, each only when its flag is set and the
        /// string is non-null, followed by retained unknown fields. Name "ab" on its own becomes 0A
        /// 02 61 62: the tag, the length, then the UTF-8 bytes.
        /// </summary>
        private static void Write(PBNickNameHero message, ProtoBuf.ProtoWriter writer)
        {
            // An exact type match is required, as for the other messages; a derived instance
            // throws before anything is written.
            if (((object) message.GetType()) != ((object) typeof(PBNickNameHero)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBNickNameHero), message.GetType());
            }
            // Both flag and value are required, so a specified null Name is dropped from the
            // output.
            if (message.NameSpecified)
            {
                string name;
                if ((name = message.Name) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            // Hero uses tag 0x12 and the same two-part presence test as Name.
            if (message.HeroSpecified)
            {
                string hero;
                if ((hero = message.Hero) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(hero, writer);
                }
            }
            // Unknown fields kept from an earlier Read are written after Name and Hero.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Runs the same header loop as the other Read methods, written as nested ifs instead of a
        /// switch. Field 1 is handled after the if block, field 2 in its else branch, and every
        /// other number is kept as extension data. A null message is created on the first field or
        /// at the end, so the result is never null.
        /// </summary>
        private static PBNickNameHero Read(PBNickNameHero message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Every non-1 path ends at the continue below, so the Name code after this block
                // runs only when the field number is exactly 1.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            PBNickNameHero created = new PBNickNameHero();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Unrecognised fields are stored on the message rather than skipped, so a
                        // later Write can emit them again.
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            PBNickNameHero created = new PBNickNameHero();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string hero = reader.ReadString();
                        if (hero != null)
                        {
                            message.Hero = hero;
                        }
                        // HeroSpecified records presence, so it is set even when the decoded
                        // string is null and Hero keeps its old value.
                        message.HeroSpecified = true;
                    }
                    continue;
                }
                if (message == null)
                {
                    PBNickNameHero created = new PBNickNameHero();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                string name = reader.ReadString();
                if (name != null)
                {
                    message.Name = name;
                }
                // As with Hero, NameSpecified is set whether or not Name was replaced.
                message.NameSpecified = true;
            }
            // With an empty input the loop never runs, and a fresh instance is returned.
            if (message == null)
            {
                PBNickNameHero created = new PBNickNameHero();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes only Cmd (field 1, Variant) and CmdDesc (field 0x3e7, length-delimited), then
        /// retained unknown fields. Each field follows the presence rules used for the same fields
        /// in PBMoveResponse.
        /// </summary>
        private static void Write(PBNotActivateResponse message, ProtoBuf.ProtoWriter writer)
        {
            if (((object) message.GetType()) != ((object) typeof(PBNotActivateResponse)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBNotActivateResponse), message.GetType());
            }
            // An unset Cmd is omitted, while a set Cmd of 0 is written as 08 00.
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 is the fall-through case after the if block. Field 0x3e7 and unknown numbers are
        /// handled inside the block, and both paths end in continue.
        /// </summary>
        private static PBNotActivateResponse Read(PBNotActivateResponse message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    // Every number other than 1 and 0x3e7 is kept as extension data on the
                    // message.
                    if (field != 0x3e7)
                    {
                        if (message == null)
                        {
                            PBNotActivateResponse created = new PBNotActivateResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            PBNotActivateResponse created = new PBNotActivateResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null)
                        {
                            message.CmdDesc = cmdDesc;
                        }
                        // CmdDescSpecified is set even when the string read back is null.
                        message.CmdDescSpecified = true;
                    }
                    continue;
                }
                if (message == null)
                {
                    PBNotActivateResponse created = new PBNotActivateResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt32 accepts the ten-byte sign-extended form, so negative Cmd values
                // written by the matching Write decode correctly.
                int cmd = reader.ReadInt32();
                message.Cmd = cmd;
                message.CmdSpecified = true;
            }
            // An empty input yields a new instance rather than null.
            if (message == null)
            {
                PBNotActivateResponse created = new PBNotActivateResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes Cmd, then the string fields InviteId, InviterUid and InviterNickname as fields 2
        /// to 4, then CmdDesc, then unknown fields. Each string needs both its flag and a non-null
        /// value. A specified empty InviteId still writes 12 00, a tag and a zero length.
        /// </summary>
        private static void Write(PBNoticeAddFriendResponse message, ProtoBuf.ProtoWriter writer)
        {
            if (((object) message.GetType()) != ((object) typeof(PBNoticeAddFriendResponse)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBNoticeAddFriendResponse), message.GetType());
            }
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // Each of the three string fields is checked independently, so any subset may appear
            // in the output.
            if (message.InviteIdSpecified)
            {
                string inviteId;
                if ((inviteId = message.InviteId) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(inviteId, writer);
                }
            }
            if (message.InviterUidSpecified)
            {
                string inviterUid;
                if ((inviterUid = message.InviterUid) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(inviterUid, writer);
                }
            }
            if (message.InviterNicknameSpecified)
            {
                string inviterNickname;
                if ((inviterNickname = message.InviterNickname) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(inviterNickname, writer);
                }
            }
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Retained unknown fields always come after the known ones, whatever their field
            // numbers.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a PBNoticeAddFriendResponse with the usual loop: cases 1 to 4 and 0x3e7 set the
        /// value and flag, and any other number becomes extension data. The message is created
        /// lazily, and is created even for an empty input.
        /// </summary>
        private static PBNoticeAddFriendResponse Read(PBNoticeAddFriendResponse message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int cmd = reader.ReadInt32();
                        message.Cmd = cmd;
                        message.CmdSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // InviteId, InviterUid and InviterNickname share one rule: a null read
                        // keeps the old value, and the flag is set either way.
                        string inviteId = reader.ReadString();
                        if (inviteId != null)
                        {
                            message.InviteId = inviteId;
                        }
                        message.InviteIdSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string inviterUid = reader.ReadString();
                        if (inviterUid != null)
                        {
                            message.InviterUid = inviterUid;
                        }
                        message.InviterUidSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (message == null)
                        {
                            PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string inviterNickname = reader.ReadString();
                        if (inviterNickname != null)
                        {
                            message.InviterNickname = inviterNickname;
                        }
                        message.InviterNicknameSpecified = true;
                        continue;
                    }
                    case 0x3e7:
                    {
                        if (message == null)
                        {
                            PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null)
                        {
                            message.CmdDesc = cmdDesc;
                        }
                        message.CmdDescSpecified = true;
                        continue;
                    }
                }
                // Reached only for field numbers with no case above; the field is kept so that
                // Write can emit it again.
                if (message == null)
                {
                    PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // Guarantees a non-null result when the input contained no fields.
            if (message == null)
            {
                PBNoticeAddFriendResponse created = new PBNoticeAddFriendResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Adds GameServerId to the Cmd and CmdDesc pair as a second Variant int32 at field 2, with
        /// its own flag. GameServerId 5 becomes 10 05.
        /// </summary>
        private static void Write(PBNoticeGameStartRequest message, ProtoBuf.ProtoWriter writer)
        {
            if (((object) message.GetType()) != ((object) typeof(PBNoticeGameStartRequest)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBNoticeGameStartRequest), message.GetType());
            }
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // A set GameServerId of 0 is still written; only the flag decides.
            if (message.GameServerIdSpecified)
            {
                int gameServerId = message.GameServerId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(gameServerId, writer);
            }
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads Cmd, GameServerId and CmdDesc, keeping all other numbers as extension data. An
        /// absent field leaves the existing value and flag of a merged instance untouched.
        /// </summary>
        private static PBNoticeGameStartRequest Read(PBNoticeGameStartRequest message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            PBNoticeGameStartRequest created = new PBNoticeGameStartRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int cmd = reader.ReadInt32();
                        message.Cmd = cmd;
                        message.CmdSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            PBNoticeGameStartRequest created = new PBNoticeGameStartRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The last occurrence of field 2 wins when the input repeats it.
                        int gameServerId = reader.ReadInt32();
                        message.GameServerId = gameServerId;
                        message.GameServerIdSpecified = true;
                        continue;
                    }
                    case 0x3e7:
                    {
                        if (message == null)
                        {
                            PBNoticeGameStartRequest created = new PBNoticeGameStartRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null)
                        {
                            message.CmdDesc = cmdDesc;
                        }
                        message.CmdDescSpecified = true;
                        continue;
                    }
                }
                // Unmatched field numbers land here after the switch.
                if (message == null)
                {
                    PBNoticeGameStartRequest created = new PBNoticeGameStartRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                PBNoticeGameStartRequest created = new PBNoticeGameStartRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes Cmd and Name, then two nested points and two nested PBGameObjectProperty
        /// messages, then CmdDesc. P is field 3 and D is field 4 here, the reverse of
        /// PBMoveResponse, so the bytes of one type cannot be read as the other without swapping
        /// the two points.
        /// </summary>
        private static void Write(PBObjectReviveResponse message, ProtoBuf.ProtoWriter writer)
        {
            PBPoint3D pointP;
            PBPoint3D pointD;
            PBGameObjectProperty property;
            PBGameObjectProperty originalProperty;
            if (((object) message.GetType()) != ((object) typeof(PBObjectReviveResponse)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBObjectReviveResponse), message.GetType());
            }
            // Cmd follows the same flag rule as in the other messages.
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            if (message.NameSpecified)
            {
                string name;
                if ((name = message.Name) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            // P is written whenever it is non-null, inside its own length-delimited sub-item, with
            // tag 0x1A.
            if ((pointP = message.P) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken tokenP = ProtoBuf.ProtoWriter.StartSubItem(pointP, writer);
                Write(pointP, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tokenP, writer);
            }
            if ((pointD = message.D) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken tokenD = ProtoBuf.ProtoWriter.StartSubItem(pointD, writer);
                Write(pointD, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tokenD, writer);
            }
            // Property and OriginalProperty are serialized by the PBGameObjectProperty overload of
            // Write, each inside its own sub-item with tags 0x2A and 0x32.
            if ((property = message.Property) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken propertyToken = ProtoBuf.ProtoWriter.StartSubItem(property, writer);
                Write(property, writer);
                ProtoBuf.ProtoWriter.EndSubItem(propertyToken, writer);
            }
            // OriginalProperty is written independently of Property, so either one may be present
            // without the other.
            if ((originalProperty = message.OriginalProperty) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken originalPropertyToken = ProtoBuf.ProtoWriter.StartSubItem(originalProperty, writer);
                Write(originalProperty, writer);
                ProtoBuf.ProtoWriter.EndSubItem(originalPropertyToken, writer);
            }
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields go last, after CmdDesc.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a PBObjectReviveResponse. Nested fields 3 to 6 merge into any instance the message
        /// already holds, and string and scalar fields follow the usual keep-on-null and flag
        /// rules. All other numbers become extension data.
        /// </summary>
        private static PBObjectReviveResponse Read(PBObjectReviveResponse message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int cmd = reader.ReadInt32();
                        message.Cmd = cmd;
                        message.CmdSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            message.Name = name;
                        }
                        message.NameSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The existing P is passed in so that repeated field-3 entries merge into
                        // a single point.
                        PBPoint3D existingP = message.P;
                        ProtoBuf.SubItemToken tokenP = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBPoint3D readP = Read(existingP, reader);
                        ProtoBuf.ProtoReader.EndSubItem(tokenP, reader);
                        if (readP != null)
                        {
                            message.P = readP;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // D uses field 4 here, and the existing value is passed in for merging as
                        // with P.
                        PBPoint3D existingD = message.D;
                        ProtoBuf.SubItemToken tokenD = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBPoint3D readD = Read(existingD, reader);
                        ProtoBuf.ProtoReader.EndSubItem(tokenD, reader);
                        if (readD != null)
                        {
                            message.D = readD;
                        }
                        continue;
                    }
                    case 5:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // As with the points, an existing Property is passed to the nested Read so
                        // a repeated field 5 merges into it. OriginalProperty is read in its own
                        // case, so the two never share an instance through this code.
                        PBGameObjectProperty existingProperty = message.Property;
                        ProtoBuf.SubItemToken propertyToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBGameObjectProperty readProperty = Read(existingProperty, reader);
                        ProtoBuf.ProtoReader.EndSubItem(propertyToken, reader);
                        if (readProperty != null)
                        {
                            message.Property = readProperty;
                        }
                        continue;
                    }
                    case 6:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        PBGameObjectProperty existingOriginal = message.OriginalProperty;
                        ProtoBuf.SubItemToken originalToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The sub-item bracket limits the nested read to the bytes of
                        // OriginalProperty alone.
                        PBGameObjectProperty readOriginal = Read(existingOriginal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(originalToken, reader);
                        if (readOriginal != null)
                        {
                            message.OriginalProperty = readOriginal;
                        }
                        continue;
                    }
                    case 0x3e7:
                    {
                        if (message == null)
                        {
                            PBObjectReviveResponse created = new PBObjectReviveResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        string cmdDesc = reader.ReadString();
                        if (cmdDesc != null)
                        {
                            message.CmdDesc = cmdDesc;
                        }
                        message.CmdDescSpecified = true;
                        continue;
                    }
                }
                // Fields with no case above are stored as extension data instead of being dropped.
                if (message == null)
                {
                    PBObjectReviveResponse created = new PBObjectReviveResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // An empty input still produces a new message.
            if (message == null)
            {
                PBObjectReviveResponse created = new PBObjectReviveResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes Cmd, Coupon as a Variant int32 at field 2, and CmdDesc, each gated by its flag
        /// (plus a null check for the string), followed by retained unknown fields.
        /// </summary>
        private static void Write(PBPackageResponse message, ProtoBuf.ProtoWriter writer)
        {
            if (((object) message.GetType()) != ((object) typeof(PBPackageResponse)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPackageResponse), message.GetType());
            }
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // Coupon 1 becomes 10 01. An unset Coupon is omitted even when its value is non-zero.
            if (message.CouponSpecified)
            {
                int coupon = message.Coupon;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(coupon, writer);
            }
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Uses three nested ifs: field 1 is handled after the block, field 2 in the middle else,
        /// 0x3e7 in the inner else, and any other number is stored as extension data. Each non-1
        /// path reaches the shared continue.
        /// </summary>
        private static PBPackageResponse Read(PBPackageResponse message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 0x3e7)
                        {
                            if (message == null)
                            {
                                PBPackageResponse created = new PBPackageResponse();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        else
                        {
                            if (message == null)
                            {
                                PBPackageResponse created = new PBPackageResponse();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            string cmdDesc = reader.ReadString();
                            if (cmdDesc != null)
                            {
                                message.CmdDesc = cmdDesc;
                            }
                            // The flag is set even when the decoded string is null.
                            message.CmdDescSpecified = true;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            PBPackageResponse created = new PBPackageResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int coupon = reader.ReadInt32();
                        message.Coupon = coupon;
                        // The last field-2 value in the input is the one kept.
                        message.CouponSpecified = true;
                    }
                    continue;
                }
                if (message == null)
                {
                    PBPackageResponse created = new PBPackageResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int cmd = reader.ReadInt32();
                message.Cmd = cmd;
                message.CmdSpecified = true;
            }
            // Returns a new instance when no field was read.
            if (message == null)
            {
                PBPackageResponse created = new PBPackageResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes Cmd, Time as a Variant int64 at field 2, Id as a string at field 3, and CmdDesc,
        /// then retained unknown fields. Small non-negative times stay short: Time 300 becomes 10
        /// AC 02. A negative Time takes ten varint bytes.
        /// </summary>
        private static void Write(PBPingRequest message, ProtoBuf.ProtoWriter writer)
        {
            if (((object) message.GetType()) != ((object) typeof(PBPingRequest)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPingRequest), message.GetType());
            }
            // An unset Cmd is omitted regardless of its value.
            if (message.CmdSpecified)
            {
                int cmd = message.Cmd;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
            }
            // Only TimeSpecified decides whether Time is written, so 0 is emitted when the flag is
            // set.
            if (message.TimeSpecified)
            {
                long time = message.Time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(time, writer);
            }
            // Id is length-delimited with tag 0x1A. It needs both IdSpecified and a non-null
            // value.
            if (message.IdSpecified)
            {
                string id;
                if ((id = message.Id) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(id, writer);
                }
            }
            // CmdDesc comes last among the known fields, using the two-byte tag BA 3E.
            if (message.CmdDescSpecified)
            {
                string cmdDesc;
                if ((cmdDesc = message.CmdDesc) != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(0x3e7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
                }
            }
            // Unknown fields kept on the message are appended after every known field.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
