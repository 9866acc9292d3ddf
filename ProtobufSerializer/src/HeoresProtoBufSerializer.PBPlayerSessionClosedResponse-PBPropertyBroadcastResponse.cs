/*
 * Converts a set of game messages to and from the protocol buffer wire format using static Write
 * and Read overloads on a TypeModel subclass, one pair per message type, with only a Read shown
 * for PBPlayerSessionClosedResponse. Each Write checks that the object is exactly the expected
 * type. It then emits fields in ascending field-number order, each guarded by a Specified flag, a
 * null check, or nothing, and ends by appending extension data kept from an earlier read. Each
 * Read loops over field headers, creates its target object when the first field arrives and
 * registers it with the reader, assigns known fields, and hands unknown ones to extension storage.
 * Every type here except PBPoint3D carries Cmd in field 1 and CmdDesc in field 999. Nested
 * property entries are framed as sub-items and delegated to the PBStringPBGameObjectPropertyEntry
 * overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Protobuf
{
    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Merges fields into a, which may be an existing instance or null. When a is null, the
        /// object is created only once a field header is seen or the stream turns out empty. The
        /// loop ends when ReadFieldHeader returns 0 at the end of the current message.
        /// </summary>
        private static PBPlayerSessionClosedResponse Read(PBPlayerSessionClosedResponse a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    // This lazy-creation block is repeated in every branch, so whichever field
                    // comes first creates the object. NoteObject registers the new object with the
                    // reader before any of its fields are filled in.
                    if (null == a)
                    {
                        a = new PBPlayerSessionClosedResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Setting CmdSpecified records that field 1 was present even when its value is
                    // 0. A Write that checks the flag can then emit it again rather than treating
                    // 0 as absent.
                    num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else
                {
                    string str;
                    if (num == 2)
                    {
                        if (null == a)
                        {
                            a = new PBPlayerSessionClosedResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // TName has no Specified flag, so nothing besides the string itself marks
                        // that field 2 was read.
                        str = b.ReadString();
                        if (null != str)
                        {
                            a.TName = str;
                        }
                    }
                    else if (num == 999)
                    {
                        if (null == a)
                        {
                            a = new PBPlayerSessionClosedResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // CmdDescSpecified is set outside the null check, so the flag becomes true
                        // whether or not the string was assigned.
                        str = b.ReadString();
                        if (null != str)
                        {
                            a.CmdDesc = str;
                        }
                        a.CmdDescSpecified = true;
                    }
                    else
                    {
                        // Field numbers that match no branch, for example a field 5 from a newer
                        // sender, are stored on the object by AppendExtensionData. Writes that
                        // call ProtoWriter.AppendExtensionData can then emit them again.
                        if (null == a)
                        {
                            a = new PBPlayerSessionClosedResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
            // An empty message yields no headers, so the loop body never runs and a may still be
            // null here. Creating the instance means a present but empty message still produces an
            // object and not null.
            if (null == a)
            {
                a = new PBPlayerSessionClosedResponse();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Serializes the request as field 1 (Cmd) and field 999 (CmdDesc), followed by any
        /// extension data kept on the object.
        /// </summary>
        private static void Write(PBPlayingListRequest a, ProtoWriter b)
        {
            // Only an exact PBPlayingListRequest is accepted. A subclass instance goes to
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if (a.GetType() != typeof(PBPlayingListRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayingListRequest), a.GetType());
            }
            // Cmd is emitted only when its flag is set. With the flag set and Cmd = 0, the output
            // is header byte 0x08 ((1 << 3) | 0 for varint) followed by value byte 0x00.
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // CmdDesc needs both the flag and a non-null string. A set flag with a null string
            // writes nothing for field 999.
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    // Field 999 with wire type 2 gives header value (999 << 3) | 2 = 7994. As a
                    // varint this takes the two bytes 0xBA 0x3E, one more than the single-byte
                    // headers of fields 1 to 15.
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            // Extension data goes last, after all known fields, so unknown fields captured by Read
            // are written back after them.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Same merge loop as the other Reads, handling only fields 1 and 999; any other field
        /// number goes to extension data.
        /// </summary>
        private static PBPlayingListRequest Read(PBPlayingListRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPlayingListRequest();
                        ProtoReader.NoteObject(a, b);
                    }
                    int num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else if (num == 999)
                {
                    if (null == a)
                    {
                        a = new PBPlayingListRequest();
                        ProtoReader.NoteObject(a, b);
                    }
                    string text = b.ReadString();
                    if (null != text)
                    {
                        a.CmdDesc = text;
                    }
                    a.CmdDescSpecified = true;
                }
                else
                {
                    if (null == a)
                    {
                        a = new PBPlayingListRequest();
                        ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (null == a)
            {
                a = new PBPlayingListRequest();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, then every player name as a separate field 2 record, then CmdDesc and
        /// extension data.
        /// </summary>
        private static void Write(PBPlayingListResponse a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPlayingListResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPlayingListResponse), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // A null list writes nothing for field 2, and so does an empty list, since the loop
            // has no elements. Names are not packed: ["a", "b"] becomes two records, each with its
            // own 0x12 header ((2 << 3) | 2).
            List<string> playerName = a.PlayerName;
            if (null != playerName)
            {
                List<string> names = playerName;
                foreach (string current in names)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(current, b);
                }
            }
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads Cmd, runs of repeated field 2 strings, CmdDesc and unknown fields, creating the
        /// response lazily as the other Reads do.
        /// </summary>
        private static PBPlayingListResponse Read(PBPlayingListResponse a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPlayingListResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    int num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else if (num == 2)
                {
                    if (null == a)
                    {
                        a = new PBPlayingListResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Starts from the list already held in PlayerName and makes a new list only
                    // when that property is null.
                    List<string> names = a.PlayerName;
                    if (names == null)
                    {
                        names = new List<string>();
                    }
                    // The header for the first name has already been consumed by the outer loop,
                    // so the do-while reads a value before checking for another header.
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. For headers 2, 2, 2, 999, the inner loop adds three strings
                    // and leaves 999 for the outer ReadFieldHeader.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        names.Add(b.ReadString());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else if (num == 999)
                {
                    if (null == a)
                    {
                        a = new PBPlayingListResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    string text = b.ReadString();
                    if (null != text)
                    {
                        a.CmdDesc = text;
                    }
                    a.CmdDescSpecified = true;
                }
                else
                {
                    if (null == a)
                    {
                        a = new PBPlayingListResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (null == a)
            {
                a = new PBPlayingListResponse();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes the three coordinates as fields 1, 2 and 3, each a 4-byte Fixed32 float. Each
        /// axis is gated by its own Specified flag, so a point with only YSpecified set produces a
        /// single 5-byte record.
        /// </summary>
        private static void Write(PBPoint3D a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPoint3D))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPoint3D), a.GetType());
            }
            // The flags let an axis explicitly set to 0.0 be written, while an axis never set is
            // left out.
            if (a.XSpecified)
            {
                float x = a.X;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(x, b);
            }
            if (a.YSpecified)
            {
                float y = a.Y;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(y, b);
            }
            if (a.ZSpecified)
            {
                float z = a.Z;
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(z, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads X, Y and Z with ReadSingle and sets each axis's flag as it arrives. Axes absent
        /// from the stream keep their flag and value as they were on a.
        /// </summary>
        private static PBPoint3D Read(PBPoint3D a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPoint3D();
                        ProtoReader.NoteObject(a, b);
                    }
                    float x = b.ReadSingle();
                    a.X = x;
                    a.XSpecified = true;
                }
                else if (num == 2)
                {
                    if (null == a)
                    {
                        a = new PBPoint3D();
                        ProtoReader.NoteObject(a, b);
                    }
                    float y = b.ReadSingle();
                    a.Y = y;
                    a.YSpecified = true;
                }
                else if (num == 3)
                {
                    if (null == a)
                    {
                        a = new PBPoint3D();
                        ProtoReader.NoteObject(a, b);
                    }
                    float z = b.ReadSingle();
                    a.Z = z;
                    a.ZSpecified = true;
                }
                else
                {
                    if (null == a)
                    {
                        a = new PBPoint3D();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Unknown field numbers in a point are kept as extension data rather than
                    // dropped.
                    b.AppendExtensionData(a);
                }
            }
            if (null == a)
            {
                a = new PBPoint3D();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, Name, Password, Lefttime, CmdDesc and extension data in field order 1, 2, 3,
        /// 4, 999.
        /// </summary>
        private static void Write(PBPreLoginRequest a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPreLoginRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPreLoginRequest), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // Name and Password have no Specified flags and are skipped only when null. An empty
            // string is still written as a header plus a zero length byte.
            string name = a.Name;
            if (null != name)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            string password = a.Password;
            if (null != password)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(password, b);
            }
            // Lefttime is a 64-bit value written as a varint under field 4, only when
            // LefttimeSpecified is set.
            if (a.LefttimeSpecified)
            {
                long lefttime = a.Lefttime;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt64(lefttime, b);
            }
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges the pre-login request fields into a, creating it on the first header.
        /// </summary>
        private static PBPreLoginRequest Read(PBPreLoginRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPreLoginRequest();
                        ProtoReader.NoteObject(a, b);
                    }
                    num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else
                {
                    // The local name is reused for the strings of fields 2, 3 and 999. Each branch
                    // assigns a different property, so the variable name says nothing about which
                    // field it holds.
                    string name;
                    if (num == 2)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        name = b.ReadString();
                        if (null != name)
                        {
                            a.Name = name;
                        }
                    }
                    else if (num == 3)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        name = b.ReadString();
                        if (null != name)
                        {
                            // Password is assigned only when ReadString returned a non-null value,
                            // and no flag records that field 3 was present.
                            a.Password = name;
                        }
                    }
                    else if (num == 4)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        // Reads field 4 as Int64 and marks Lefttime as present, matching the flag
                        // that Write checks.
                        long lefttime = b.ReadInt64();
                        a.Lefttime = lefttime;
                        a.LefttimeSpecified = true;
                    }
                    else if (num == 999)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        name = b.ReadString();
                        if (null != name)
                        {
                            a.CmdDesc = name;
                        }
                        a.CmdDescSpecified = true;
                    }
                    else
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
            if (null == a)
            {
                a = new PBPreLoginRequest();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, Message, Token, Lefttime, Result, CmdDesc and extension data under field
        /// numbers 1, 3, 4, 5, 6 and 999.
        /// </summary>
        private static void Write(PBPreLoginResponse a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPreLoginResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPreLoginResponse), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // Message and Token need both their flag and a non-null value before fields 3 and 4
            // are written.
            if (a.MessageSpecified)
            {
                string message = a.Message;
                if (null != message)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    ProtoWriter.WriteString(message, b);
                }
            }
            if (a.TokenSpecified)
            {
                string token = a.Token;
                if (null != token)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    ProtoWriter.WriteString(token, b);
                }
            }
            if (a.LefttimeSpecified)
            {
                long lefttime = a.Lefttime;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt64(lefttime, b);
            }
            // Result has no Specified flag and is written every time. Result = 0 still yields
            // header 0x30 ((6 << 3) | 0) and value 0x00.
            int result = a.Result;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(result, b);
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges the pre-login response fields into a, creating it on the first header.
        /// </summary>
        private static PBPreLoginResponse Read(PBPreLoginResponse a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPreLoginResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else
                {
                    // The local message holds the string for fields 3, 4 and 999 in turn. Each
                    // branch stores it in its own property and sets that property's flag.
                    string message;
                    if (num == 3)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        message = b.ReadString();
                        if (null != message)
                        {
                            a.Message = message;
                        }
                        a.MessageSpecified = true;
                    }
                    else if (num == 4)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        message = b.ReadString();
                        if (null != message)
                        {
                            a.Token = message;
                        }
                        a.TokenSpecified = true;
                    }
                    else if (num == 5)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        long lefttime = b.ReadInt64();
                        a.Lefttime = lefttime;
                        a.LefttimeSpecified = true;
                    }
                    else if (num == 6)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // Result gets no flag. If field 6 is absent from the stream, Result stays
                        // as it was on a.
                        num2 = b.ReadInt32();
                        a.Result = num2;
                    }
                    else if (num == 999)
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        message = b.ReadString();
                        if (null != message)
                        {
                            a.CmdDesc = message;
                        }
                        a.CmdDescSpecified = true;
                    }
                    else
                    {
                        if (null == a)
                        {
                            a = new PBPreLoginResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // Unrecognized fields in the response are preserved for the
                        // AppendExtensionData call in Write.
                        b.AppendExtensionData(a);
                    }
                }
            }
            if (null == a)
            {
                a = new PBPreLoginResponse();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, RoomId as field 2 when non-null, CmdDesc and extension data.
        /// </summary>
        private static void Write(PBPrepareOverRequest a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPrepareOverRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPrepareOverRequest), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // RoomId is presence-checked only by null. An empty room id string is still emitted.
            string roomId = a.RoomId;
            if (null != roomId)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(roomId, b);
            }
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges Cmd, RoomId and CmdDesc into a, with unknown fields going to extension storage.
        /// </summary>
        private static PBPrepareOverRequest Read(PBPrepareOverRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverRequest();
                        ProtoReader.NoteObject(a, b);
                    }
                    num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else
                {
                    // roomId also carries the field 999 string. That branch assigns it to CmdDesc,
                    // not RoomId.
                    string roomId;
                    if (num == 2)
                    {
                        if (null == a)
                        {
                            a = new PBPrepareOverRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        roomId = b.ReadString();
                        if (null != roomId)
                        {
                            a.RoomId = roomId;
                        }
                    }
                    else if (num == 999)
                    {
                        if (null == a)
                        {
                            a = new PBPrepareOverRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        roomId = b.ReadString();
                        if (null != roomId)
                        {
                            a.CmdDesc = roomId;
                        }
                        a.CmdDescSpecified = true;
                    }
                    else
                    {
                        if (null == a)
                        {
                            a = new PBPrepareOverRequest();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
            if (null == a)
            {
                a = new PBPrepareOverRequest();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, IsSingle, WaitTime, CmdDesc and extension data under fields 1, 2, 3 and 999.
        /// </summary>
        private static void Write(PBPrepareOverResponse a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPrepareOverResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPrepareOverResponse), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // IsSingle is written as a varint 0 or 1, only when IsSingleSpecified is set. A false
            // value with the flag set is still emitted.
            if (a.IsSingleSpecified)
            {
                bool isSingle = a.IsSingle;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteBoolean(isSingle, b);
            }
            // WaitTime is written with no flag check. A zero wait time still produces header 0x18
            // ((3 << 3) | 0) and value byte 0x00.
            long waitTime = a.WaitTime;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt64(waitTime, b);
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges the prepare-over response fields into a, creating it on the first header.
        /// </summary>
        private static PBPrepareOverResponse Read(PBPrepareOverResponse a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    int num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else if (num == 2)
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Setting IsSingleSpecified lets a read-then-write keep an explicit false.
                    // Without the flag, Write would leave field 2 out.
                    bool isSingle = b.ReadBoolean();
                    a.IsSingle = isSingle;
                    a.IsSingleSpecified = true;
                }
                else if (num == 3)
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    // WaitTime gets no flag, mirroring Write, which emits it unconditionally. An
                    // absent field 3 leaves the value as it was on a.
                    long waitTime = b.ReadInt64();
                    a.WaitTime = waitTime;
                }
                else if (num == 999)
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    string text = b.ReadString();
                    if (null != text)
                    {
                        a.CmdDesc = text;
                    }
                    a.CmdDescSpecified = true;
                }
                else
                {
                    if (null == a)
                    {
                        a = new PBPrepareOverResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (null == a)
            {
                a = new PBPrepareOverResponse();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes Cmd, two repeated lists of property entries as fields 2 and 3, then CmdDesc and
        /// extension data.
        /// </summary>
        private static void Write(PBPropertyBroadcastResponse a, ProtoWriter b)
        {
            if (a.GetType() != typeof(PBPropertyBroadcastResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPropertyBroadcastResponse), a.GetType());
            }
            if (a.CmdSpecified)
            {
                int cmd = a.Cmd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(cmd, b);
            }
            // Each element of OriginalProperties becomes its own length-delimited field 2 record.
            // A null or empty list writes none.
            List<PBStringPBGameObjectPropertyEntry> originalProperties = a.OriginalProperties;
            if (null != originalProperties)
            {
                List<PBStringPBGameObjectPropertyEntry> originalEntries = originalProperties;
                foreach (PBStringPBGameObjectPropertyEntry current in originalEntries)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    // StartSubItem opens a length-prefixed frame for the entry and returns a
                    // token. The nested Write fills it, and EndSubItem closes it with that same
                    // token. The pair must stay around the nested Write, or the entry's bytes
                    // would not be framed as one field.
                    SubItemToken tok = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(tok, b);
                }
            }
            // Properties follows the same per-element framing as OriginalProperties, under field
            // 3.
            List<PBStringPBGameObjectPropertyEntry> properties = a.Properties;
            if (null != properties)
            {
                List<PBStringPBGameObjectPropertyEntry> entries = properties;
                foreach (PBStringPBGameObjectPropertyEntry current2 in entries)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken tok2 = ProtoWriter.StartSubItem(current2, b);
                    Write(current2, b);
                    ProtoWriter.EndSubItem(tok2, b);
                }
            }
            if (a.CmdDescSpecified)
            {
                string cmdDesc = a.CmdDesc;
                if (null != cmdDesc)
                {
                    ProtoWriter.WriteFieldHeader(999, WireType.String, b);
                    ProtoWriter.WriteString(cmdDesc, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads Cmd, repeated nested entries for fields 2 and 3, CmdDesc and unknown fields.
        /// </summary>
        private static PBPropertyBroadcastResponse Read(PBPropertyBroadcastResponse a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (null == a)
                    {
                        a = new PBPropertyBroadcastResponse();
                        ProtoReader.NoteObject(a, b);
                    }
                    num2 = b.ReadInt32();
                    a.Cmd = num2;
                    a.CmdSpecified = true;
                }
                else
                {
                    // entries is reused for both lists. Fields 2 and 3 each load it from their own
                    // property, OriginalProperties or Properties.
                    List<PBStringPBGameObjectPropertyEntry> entries;
                    if (num == 2)
                    {
                        if (null == a)
                        {
                            a = new PBPropertyBroadcastResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        entries = a.OriginalProperties;
                        if (entries == null)
                        {
                            entries = new List<PBStringPBGameObjectPropertyEntry>();
                        }
                        // num2 is reused here to hold the current field number, so
                        // TryReadFieldHeader continues only on consecutive field 2 headers.
                        num2 = b.FieldNumber;
                        do
                        {
                            // StartSubItem limits the reader to the entry's length-prefixed bytes,
                            // so the nested Read stops at the entry's end. EndSubItem then returns
                            // to the outer message. Casting null chooses the
                            // PBStringPBGameObjectPropertyEntry overload and lets it create a
                            // fresh entry.
                            SubItemToken val = ProtoReader.StartSubItem(b);
                            PBStringPBGameObjectPropertyEntry entry = Read((PBStringPBGameObjectPropertyEntry)null, b);
                            ProtoReader.EndSubItem(val, b);
                            entries.Add(entry);
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else if (num == 3)
                    {
                        if (null == a)
                        {
                            a = new PBPropertyBroadcastResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // Field 3 entries start from Properties, or from a new list when that
                        // property is null, and are read with the same framed loop.
                        entries = a.Properties;
                        if (entries == null)
                        {
                            entries = new List<PBStringPBGameObjectPropertyEntry>();
                        }
                        num2 = b.FieldNumber;
                        do
                        {
                            // Each field 3 element is read in its own sub-item frame before being
                            // added. For headers 3, 3, 999, two entries are added and 999 is left
                            // for the outer loop.
                            SubItemToken val2 = ProtoReader.StartSubItem(b);
                            PBStringPBGameObjectPropertyEntry entry2 = Read((PBStringPBGameObjectPropertyEntry)null, b);
                            ProtoReader.EndSubItem(val2, b);
                            entries.Add(entry2);
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else if (num == 999)
                    {
                        if (null == a)
                        {
                            a = new PBPropertyBroadcastResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // CmdDesc is assigned only when the string is non-null, but the flag is
                        // set either way.
                        string text = b.ReadString();
                        if (null != text)
                        {
                            a.CmdDesc = text;
                        }
                        a.CmdDescSpecified = true;
                    }
                    else
                    {
                        if (null == a)
                        {
                            a = new PBPropertyBroadcastResponse();
                            ProtoReader.NoteObject(a, b);
                        }
                        // Any other field number is kept as extension data on the broadcast
                        // response.
                        b.AppendExtensionData(a);
                    }
                }
            }
            // A broadcast with no fields still returns a new, registered instance rather than
            // null.
            if (null == a)
            {
                a = new PBPropertyBroadcastResponse();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
    }
}
