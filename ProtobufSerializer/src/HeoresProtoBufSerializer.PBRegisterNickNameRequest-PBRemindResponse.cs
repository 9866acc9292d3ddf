/*
 * Serializes and deserializes eight request and response message types in the protobuf wire
 * format, as part of a partial TypeModel class. Each type has one Write and one Read. Each Write
 * checks the exact runtime type and emits fields in ascending tag order. It skips an optional
 * field when its Specified flag is false or, for strings, when the value is null. It ends by
 * re-emitting unknown fields kept from an earlier read. Each Read loops over field headers,
 * creates the target object lazily and notes it with the reader, sets the matching properties and
 * flags, and stores unknown tags as extension data. Nested PBPoint3D values are handled by that
 * type's own Write and Read overloads, inside a length-prefixed sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace Protobuf
{
	public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes tags 1, 2, 3 and 999 in that order. A null instance fails at the GetType call, so
		/// callers must pass a non-null object.
		/// </summary>
		private static void Write(PBRegisterNickNameRequest instance, ProtoBuf.ProtoWriter writer)
		{
			// The exact-type test rejects derived instances, because only this type's declared
			// fields would be written. The object casts keep the comparison a plain reference
			// check.
			if ((object)instance.GetType() != typeof(PBRegisterNickNameRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRegisterNickNameRequest), instance.GetType());
			}
			// Cmd is written only when CmdSpecified is true, so an unset default of zero produces
			// no bytes. Tag 1 with wire type Variant gives the header byte 0x08, and a Cmd of 5
			// then follows as the single byte 0x05.
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			if (instance.NickNameSpecified)
			{
				string nickName = instance.NickName;
				// Both tests must pass. CmdSpecified true with a null NickName writes nothing for
				// tag 2, and an empty but non-null NickName writes 0x12 0x00.
				if (nickName != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(nickName, writer);
				}
			}
			if (instance.IconSpecified)
			{
				string icon = instance.Icon;
				if (icon != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(icon, writer);
				}
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					// Tag 999 needs two header bytes: (999 << 3) | 2 = 7994, which encodes as the
					// varint bytes 0xBA 0x3E. Every message here puts CmdDesc at this tag.
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Runs after all known fields, so unknown tags captured by Read are re-emitted. A
			// message read and written back by this code keeps fields it does not model.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Merges fields from the reader into instance, which may be null. The result is the object
		/// passed in, or a new one if it was null, and is never null.
		/// </summary>
		private static PBRegisterNickNameRequest Read(PBRegisterNickNameRequest instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns zero at the end of the current message or stream, which ends
			// the loop. Every known tag ends in continue, so only unknown tags reach the code
			// after the switch.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						// The object is created lazily on the first field, so an instance passed
						// by the caller is merged into rather than replaced. NoteObject registers
						// the new object with the reader before any of its fields are set.
						if ((object)instance == null)
						{
							PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A repeated tag overwrites the earlier value. If tag 1 arrives twice,
						// carrying 3 and then 7, Cmd ends as 7.
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						// A null string keeps any earlier NickName, yet NickNameSpecified is still
						// set. A later Write then emits tag 2 only if NickName actually holds a
						// value.
						if (value != null)
						{
							instance.NickName = value;
						}
						instance.NickNameSpecified = true;
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Icon = value;
						}
						instance.IconSpecified = true;
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				// An unknown tag still forces an instance to exist, since AppendExtensionData
				// needs a target object to store the raw field on.
				if ((object)instance == null)
				{
					PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			// An input with no fields at all still yields a new default object here rather than
			// null, which keeps the non-null result promised to callers.
			if ((object)instance == null)
			{
				PBRegisterNickNameRequest created = new PBRegisterNickNameRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Uses the same pattern as the request writer, but Status sits at tag 3 and Icon moves to
		/// tag 4. Bytes written for one of these two types therefore do not read correctly as the
		/// other.
		/// </summary>
		private static void Write(PBRegisterNickNameResponse instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRegisterNickNameResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRegisterNickNameResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			if (instance.NickNameSpecified)
			{
				string nickName = instance.NickName;
				if (nickName != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(nickName, writer);
				}
			}
			// Status is guarded by its flag, as Cmd is. A Status of 2 produces the bytes 0x18
			// 0x02.
			if (instance.StatusSpecified)
			{
				int status = instance.Status;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(status, writer);
			}
			if (instance.IconSpecified)
			{
				string icon = instance.Icon;
				if (icon != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(icon, writer);
				}
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Uses the same lazy-create and merge pattern as the request reader. Here tag 3 is read as
		/// an integer into Status, and tag 4 as a string into Icon.
		/// </summary>
		private static PBRegisterNickNameResponse Read(PBRegisterNickNameResponse instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.NickName = value;
						}
						instance.NickNameSpecified = true;
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// ReadInt32 decodes a varint. A negative Status written by WriteInt32
						// takes ten bytes on the wire and reads back to the same value.
						int value = reader.ReadInt32();
						instance.Status = value;
						instance.StatusSpecified = true;
						continue;
					}
					case 4:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Icon = value;
						}
						instance.IconSpecified = true;
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRegisterNickNameResponse created = new PBRegisterNickNameResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Email and Password have no Specified flags. Each is written whenever it is non-null and
		/// is dropped only when null.
		/// </summary>
		private static void Write(PBRegisterRequest instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRegisterRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRegisterRequest), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// The only guard is a null test, so an empty Email is still written, as 0x12 0x00.
			string email = instance.Email;
			if (email != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(email, writer);
			}
			string password = instance.Password;
			if (password != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(password, writer);
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Tags 2 and 3 set Email and Password without touching any flag. This matches the writer,
		/// which tests only for null on these two fields.
		/// </summary>
		private static PBRegisterRequest Read(PBRegisterRequest instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRegisterRequest created = new PBRegisterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRegisterRequest created = new PBRegisterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Email = value;
						}
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRegisterRequest created = new PBRegisterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Password = value;
						}
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRegisterRequest created = new PBRegisterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRegisterRequest created = new PBRegisterRequest();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRegisterRequest created = new PBRegisterRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Only Success is written on every call. Cmd, Message and CmdDesc depend on their flags.
		/// </summary>
		private static void Write(PBRegisterResponse instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRegisterResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRegisterResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Success has no flag and cannot be null, so tag 2 always appears. False still costs
			// two bytes, 0x10 0x00, and true gives 0x10 0x01.
			bool success = instance.Success;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
			// Message needs both its flag and a non-null value before tag 3 is written.
			if (instance.MessageSpecified)
			{
				string text = instance.Message;
				if (text != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads into the same four members the writer emits. Success alone has no presence flag to
		/// set.
		/// </summary>
		private static PBRegisterResponse Read(PBRegisterResponse instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRegisterResponse created = new PBRegisterResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRegisterResponse created = new PBRegisterResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// There is no flag to record presence. If the input lacks tag 2, Success
						// keeps whatever value the passed or new instance already held.
						bool value = reader.ReadBoolean();
						instance.Success = value;
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRegisterResponse created = new PBRegisterResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Message = value;
						}
						instance.MessageSpecified = true;
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRegisterResponse created = new PBRegisterResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRegisterResponse created = new PBRegisterResponse();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRegisterResponse created = new PBRegisterResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Only Cmd and CmdDesc are guarded by flags. RoomId at tag 2 depends on a null test alone.
		/// </summary>
		private static void Write(PBRejectInviteRequest instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRejectInviteRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRejectInviteRequest), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			string roomId = instance.RoomId;
			if (roomId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(roomId, writer);
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Tag 2 assigns RoomId without any flag update. After reading, its presence is judged only
		/// by whether RoomId is non-null.
		/// </summary>
		private static PBRejectInviteRequest Read(PBRejectInviteRequest instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRejectInviteRequest created = new PBRejectInviteRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRejectInviteRequest created = new PBRejectInviteRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.RoomId = value;
						}
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRejectInviteRequest created = new PBRejectInviteRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRejectInviteRequest created = new PBRejectInviteRequest();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRejectInviteRequest created = new PBRejectInviteRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Adds Rejector at tag 3, which, like RoomId, is written whenever it is non-null.
		/// </summary>
		private static void Write(PBRejectInviteResponse instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRejectInviteResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRejectInviteResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			string roomId = instance.RoomId;
			if (roomId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(roomId, writer);
			}
			string rejector = instance.Rejector;
			if (rejector != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(rejector, writer);
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Tags 2 and 3 are plain string assignments, with no flags. A null read leaves the current
		/// RoomId or Rejector unchanged.
		/// </summary>
		private static PBRejectInviteResponse Read(PBRejectInviteResponse instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRejectInviteResponse created = new PBRejectInviteResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRejectInviteResponse created = new PBRejectInviteResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.RoomId = value;
						}
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRejectInviteResponse created = new PBRejectInviteResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Rejector = value;
						}
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRejectInviteResponse created = new PBRejectInviteResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRejectInviteResponse created = new PBRejectInviteResponse();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRejectInviteResponse created = new PBRejectInviteResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes a nested PBPoint3D at tag 2 and an integer Type at tag 3, along with the shared
		/// Cmd and CmdDesc fields.
		/// </summary>
		private static void Write(PBRemindRequest instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRemindRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRemindRequest), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Pos has no flag and is written whenever it is non-null. It uses WireType.String
			// because a nested message is length-delimited, like a string.
			PBPoint3D pos = instance.Pos;
			if (pos != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write, so the point's bytes end
				// up length-prefixed under tag 2. The token must go to the matching EndSubItem.
				// The Write call here resolves to the PBPoint3D overload.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
				Write(pos, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Type follows the same flag rule as Cmd, so a Type of zero that was never flagged is
			// omitted.
			if (instance.TypeSpecified)
			{
				int type = instance.Type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads the same four tags the writer emits. Tag 2 goes through a nested read for the
		/// point.
		/// </summary>
		private static PBRemindRequest Read(PBRemindRequest instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRemindRequest created = new PBRemindRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRemindRequest created = new PBRemindRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// The current Pos is passed to the PBPoint3D reader. A caller-supplied
						// point, or a second tag 2, is merged into the existing object instead of
						// being discarded.
						PBPoint3D existing = instance.Pos;
						// StartSubItem limits reading to the nested length, so the inner loop
						// stops at the end of the sub-message. EndSubItem then restores the outer
						// message's position.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBPoint3D read = Read(existing, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						PBPoint3D value = read;
						// Only a non-null result replaces Pos. Pos carries no Specified flag.
						if (value != null)
						{
							instance.Pos = value;
						}
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRemindRequest created = new PBRemindRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Type = value;
						instance.TypeSpecified = true;
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRemindRequest created = new PBRemindRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRemindRequest created = new PBRemindRequest();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			if ((object)instance == null)
			{
				PBRemindRequest created = new PBRemindRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Extends the request layout with FName at tag 4, written only when its flag is set and
		/// the value is non-null.
		/// </summary>
		private static void Write(PBRemindResponse instance, ProtoBuf.ProtoWriter writer)
		{
			if ((object)instance.GetType() != typeof(PBRemindResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRemindResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Same nested-message handling as the request. Pos is omitted entirely when it is
			// null.
			PBPoint3D pos = instance.Pos;
			if (pos != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
				Write(pos, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if (instance.TypeSpecified)
			{
				int type = instance.Type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			}
			if (instance.FNameSpecified)
			{
				string fName = instance.FName;
				if (fName != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(fName, writer);
				}
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Mirrors the request reader and adds tag 4 for FName. An unknown tag, such as 5, falls
		/// through to the extension data.
		/// </summary>
		private static PBRemindResponse Read(PBRemindResponse instance, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)instance == null)
						{
							PBRemindResponse created = new PBRemindResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Cmd = value;
						instance.CmdSpecified = true;
						continue;
					}
					case 2:
					{
						if ((object)instance == null)
						{
							PBRemindResponse created = new PBRemindResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Merging into the existing Pos lets a point split across repeated tag 2
						// entries combine into one object.
						PBPoint3D existing = instance.Pos;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBPoint3D read = Read(existing, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						PBPoint3D value = read;
						if (value != null)
						{
							instance.Pos = value;
						}
						continue;
					}
					case 3:
					{
						if ((object)instance == null)
						{
							PBRemindResponse created = new PBRemindResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int value = reader.ReadInt32();
						instance.Type = value;
						instance.TypeSpecified = true;
						continue;
					}
					case 4:
					{
						if ((object)instance == null)
						{
							PBRemindResponse created = new PBRemindResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// As with the other optional strings, FNameSpecified is set even if the
						// read yields null. The writer still skips tag 4 while FName is null.
						string value = reader.ReadString();
						if (value != null)
						{
							instance.FName = value;
						}
						instance.FNameSpecified = true;
						continue;
					}
					case 999:
					{
						if ((object)instance == null)
						{
							PBRemindResponse created = new PBRemindResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string value = reader.ReadString();
						if (value != null)
						{
							instance.CmdDesc = value;
						}
						instance.CmdDescSpecified = true;
						continue;
					}
				}
				if ((object)instance == null)
				{
					PBRemindResponse created = new PBRemindResponse();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
			}
			// Returns a default object for input with no fields, so callers never see null from
			// this reader.
			if ((object)instance == null)
			{
				PBRemindResponse created = new PBRemindResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			return instance;
		}
	}
}
