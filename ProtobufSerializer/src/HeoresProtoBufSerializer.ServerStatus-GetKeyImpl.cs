/*
 * Converts Protobuf.ServerStatus objects to and from the protobuf wire format and maps types to
 * integer keys for the type model. Write emits fields 1 to 6 in order, then any extension data;
 * Read consumes field headers until none remain, filling an object it creates lazily when none is
 * passed. The Specified flags link the two: Write checks them to decide whether fields 4, 5 and 6
 * are present, and Read sets them when those fields arrive, so presence survives a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protobuf
{

    public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(Protobuf.ServerStatus obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact ServerStatus type is accepted; a derived instance is rejected through
            // ThrowUnexpectedSubtype, since this writer handles only ServerStatus's own fields.
            if (obj.GetType() != typeof(Protobuf.ServerStatus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.ServerStatus), obj.GetType());
            int obj__ServerId = obj.ServerId;
            // ServerId and CurUsers have no presence check, so they are written even when zero;
            // for example, ServerId 0 still emits header 1 followed by a zero varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj__ServerId, dest);
            string obj__Name = obj.Name;
            // A null Name is left out entirely.
            if (obj__Name != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(obj__Name, dest);
            }
            int obj__CurUsers = obj.CurUsers;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj__CurUsers, dest);
            // Optional fields are written only when their Specified flag is set, whatever their
            // value: Port 0 with PortSpecified true is written, while Port 8080 with the flag
            // false is skipped.
            if (obj.MaxUsersSpecified)
            {
                int obj__MaxUsers = obj.MaxUsers;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj__MaxUsers, dest);
            }
            if (obj.IpSpecified)
            {
                string obj__Ip = obj.Ip;
                // Field 5 needs both IpSpecified and a non-null Ip.
                if (obj__Ip != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(obj__Ip, dest);
                }
            }
            if (obj.PortSpecified)
            {
                int obj__Port = obj.Port;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj__Port, dest);
            }
            // Unknown fields kept by an earlier Read are appended after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        private static Protobuf.ServerStatus Read(Protobuf.ServerStatus obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader gives a positive field number for each field and zero or less at the
            // end of the message, which stops the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created on the first field seen and registered with
                            // the reader through NoteObject; each case repeats this so that fields
                            // work in any order.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            int readInt32 = source.ReadInt32();
                            obj.ServerId = readInt32;
                            break;
                        }

                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            string readString = source.ReadString();
                            if (readString != default) obj.Name = readString;
                            break;
                        }

                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            int readInt322 = source.ReadInt32();
                            obj.CurUsers = readInt322;
                            break;
                        }

                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            int readInt323 = source.ReadInt32();
                            obj.MaxUsers = readInt323;
                            obj.MaxUsersSpecified = true;
                            break;
                        }

                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            string readString2 = source.ReadString();
                            // IpSpecified is set whenever field 5 arrives, even if the string read
                            // is null and Ip keeps its old value.
                            if (readString2 != default) obj.Ip = readString2;
                            obj.IpSpecified = true;
                            break;
                        }

                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            int readInt324 = source.ReadInt32();
                            obj.Port = readInt324;
                            obj.PortSpecified = true;
                            break;
                        }

                    // Unrecognised field numbers are stored as extension data on the object so
                    // that Write can emit them again.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty message still produces a fresh instance, so the result is never null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protobuf.ServerStatus(), source);
            return obj;
        }

        protected override int GetKeyImpl(global::System.Type type)
        {
            // Types missing from knownTypes map to -1.
            return knownTypes.TryGetValue(type, out int key) ? key : -1;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
