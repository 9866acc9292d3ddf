/*
 * Converts a group of request and response messages to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, as one part of the partial HeoresProtoBufSerializer
 * type model. For each message type, a private static Write emits the known fields in ascending
 * field-number order, with field 999 last, followed by any stored extension data. Every type
 * except PBJoinRobotRoomRequest also has a matching Read, which loops over field headers until the
 * reader returns zero. Lists of nested messages are written and read as length-delimited sub-items
 * by calling the Write or Read overload for the element type between StartSubItem and EndSubItem.
 * Unknown fields found while reading are kept as extension data, so writing the same object again
 * emits them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace Protobuf
{
	  public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
    {        
   		/// <summary>
   		/// Emits Cmd as field 1, each refresh entry as field 2, and CmdDesc as field 999, in that
   		/// order, on the writer's current position.
   		/// </summary>
   		private static void Write(PBInbornListResponse message, ProtoBuf.ProtoWriter writer) {
			// The check requires the exact type, so a derived instance throws instead of being
			// written with only the base type's fields.
			if (message.GetType() != typeof(PBInbornListResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInbornListResponse), message.GetType());
			}
			// Cmd is optional and is written only when CmdSpecified is set. For Cmd 5, the header
			// (1 << 3 | 0) = 8 and the value produce the bytes 08 05.
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// A null list writes nothing, the same as an empty one. Each element gets its own
			// field-2 header rather than one packed block.
			List<PBRefreshInborn> inborns = message.Inborns;
			if (inborns != null) {
				List<PBRefreshInborn> list = inborns;
				foreach (PBRefreshInborn item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// The token returned by StartSubItem must be passed to EndSubItem after the
					// element's fields are written; this is how the sub-item's length prefix is
					// completed.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					HeoresProtoBufSerializer.Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// CmdDesc needs both its flag and a non-null value. A set flag with a null string
			// writes nothing.
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					// Field 999 with the length-delimited wire type gives the header 7994. As a
					// varint this is two bytes: 7994 mod 128 = 58, giving BA with the continuation
					// bit, then 62 (3E).
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Extension data is appended after all known fields, so fields captured by an earlier
			// Read come back out at the end of the message.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Merges the fields into the given message, or into a new instance if message is null, and
		/// returns that instance.
		/// </summary>
		private static PBInbornListResponse Read(PBInbornListResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader returns zero at the end of the current message or sub-item, which
			// ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0) {
				int number;
				switch (field) {
				case 1:
					{
						// The instance is created lazily on the first field. NoteObject registers
						// it with the reader before any of its fields are assigned.
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInbornListResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						// Reading field 1 sets CmdSpecified, so a later Write emits Cmd again even
						// if its value is zero.
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInbornListResponse(), reader);
						}
						// The element list comes from the message. A new list is created only when
						// the message has none.
						List<PBRefreshInborn> inborns = message.Inborns;
						if (inborns == null) {
							inborns = new List<PBRefreshInborn>();
						}
						// The current field number is saved so the inner loop can check whether
						// the next header repeats it.
						number = reader.FieldNumber;
						// Consecutive field-2 entries are consumed in one pass. TryReadFieldHeader
						// advances only when the next header has the same number, otherwise it
						// leaves the header for the outer loop.
						do {
							List<PBRefreshInborn> list = inborns;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the element Read create a fresh object for each
							// entry instead of merging into an existing one.
							PBRefreshInborn item = HeoresProtoBufSerializer.Read((PBRefreshInborn)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInbornListResponse(), reader);
						}
						string text = reader.ReadString();
						// A null string leaves CmdDesc unchanged, but CmdDescSpecified is still
						// set because the field was present.
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInbornListResponse(), reader);
						}
						// Any field number not handled above is stored on the message as extension
						// data rather than dropped.
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			// Input with no fields still returns a new, registered, empty instance rather than
			// null.
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBInbornListResponse(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd (field 1), Id (field 2), the two string lists Var and Var1 (fields 3 and 4),
		/// and CmdDesc (field 999).
		/// </summary>
		private static void Write(PBInformationResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBInformationResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInformationResponse), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Id is optional like Cmd. An Id of 0 with IdSpecified set is still written as 10 00.
			if (message.IdSpecified) {
				int id = message.Id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			}
			// The single list local is reused for both string lists. Each string is written with
			// its own header, so three entries in Var produce three field-3 records.
			List<string> vars = message.Var;
			List<string> list;
			if (vars != null) {
				list = vars;
				foreach (string item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(item, writer);
				}
			}
			// Var1 is written after all of Var, so on the wire every field-3 record comes before
			// every field-4 record.
			List<string> vars1 = message.Var1;
			if (vars1 != null) {
				list = vars1;
				foreach (string item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(item, writer);
				}
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Reads fields 1 to 4 and 999 into the message, handling the two repeated string fields
		/// separately by field number.
		/// </summary>
		private static PBInformationResponse Read(PBInformationResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				int number;
				// The shared list local holds whichever of Var or Var1 the current case is
				// filling.
				List<string> list;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Id = number;
						message.IdSpecified = true;
						continue;
					}
				case 3:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						// Strings for field 3 are collected into the list taken from Var, or into
						// a new list when Var is null.
						list = message.Var;
						if (list == null) {
							list = new List<string>();
						}
						number = reader.FieldNumber;
						do {
							list.Add(reader.ReadString());
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 4:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						// Field 4 follows the same pattern as field 3, but takes its list from
						// Var1.
						list = message.Var1;
						if (list == null) {
							list = new List<string>();
						}
						number = reader.FieldNumber;
						do {
							list.Add(reader.ReadString());
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						string text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBInformationResponse(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd, RoomId as field 2, the invited-player entries as field 3 sub-items, and then
		/// CmdDesc.
		/// </summary>
		private static void Write(PBInviteFriend4AcceptPlayerResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBInviteFriend4AcceptPlayerResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInviteFriend4AcceptPlayerResponse), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// RoomId has no Specified flag. It is written whenever it is non-null, and an empty
			// string is still written as a header and a zero length.
			string roomId = message.RoomId;
			if (roomId != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(roomId, writer);
			}
			// Each PBStringStringEntry is written through its own Write overload inside a
			// length-delimited sub-item.
			List<PBStringStringEntry> invitedPlayers = message.InvitedPlayers;
			if (invitedPlayers != null) {
				List<PBStringStringEntry> list = invitedPlayers;
				foreach (PBStringStringEntry item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					HeoresProtoBufSerializer.Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Reads fields 1, 2, 3 and 999, and stores unknown fields as extension data.
		/// </summary>
		private static PBInviteFriend4AcceptPlayerResponse Read(PBInviteFriend4AcceptPlayerResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				string text;
				int number;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
						}
						// There is no flag to set for RoomId. A null string keeps the previous
						// value.
						text = reader.ReadString();
						if (text != null) {
							message.RoomId = text;
						}
						continue;
					}
				case 3:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
						}
						List<PBStringStringEntry> invitedPlayers = message.InvitedPlayers;
						if (invitedPlayers == null) {
							invitedPlayers = new List<PBStringStringEntry>();
						}
						// The field number is saved so that consecutive field-3 entries are read
						// by the do/while below.
						number = reader.FieldNumber;
						do {
							List<PBStringStringEntry> list = invitedPlayers;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// A new PBStringStringEntry is read for each sub-item, and EndSubItem
							// then moves the reader past that sub-item's length.
							PBStringStringEntry item = HeoresProtoBufSerializer.Read((PBStringStringEntry)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriend4AcceptPlayerResponse(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd, RoomId as field 2, each user name as a separate field-3 string, and CmdDesc.
		/// </summary>
		private static void Write(PBInviteFriendRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBInviteFriendRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInviteFriendRequest), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			string roomId = message.RoomId;
			if (roomId != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(roomId, writer);
			}
			// A null UserNames list writes no field-3 records.
			List<string> userNames = message.UserNames;
			if (userNames != null) {
				List<string> list = userNames;
				foreach (string item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(item, writer);
				}
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Reads the request's fields. Repeated user names are gathered through the same
		/// repeated-field loop as the other string lists.
		/// </summary>
		private static PBInviteFriendRequest Read(PBInviteFriendRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				string text;
				int number;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.RoomId = text;
						}
						continue;
					}
				case 3:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
						}
						List<string> userNames = message.UserNames;
						if (userNames == null) {
							userNames = new List<string>();
						}
						// Consecutive field-3 strings are added one by one until a header with a
						// different number appears.
						number = reader.FieldNumber;
						do {
							userNames.Add(reader.ReadString());
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendRequest(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd, Inviter, RoomId, RoomType, GameSize and CmdDesc as fields 1 to 5 and 999.
		/// </summary>
		private static void Write(PBInviteFriendResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBInviteFriendResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBInviteFriendResponse), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Inviter and RoomId are each written only when non-null, with no flag checked.
			string inviter = message.Inviter;
			if (inviter != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(inviter, writer);
			}
			string roomId = message.RoomId;
			if (roomId != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(roomId, writer);
			}
			// RoomType and GameSize are written on every call, even when zero. A zero RoomType
			// gives 20 00 and a zero GameSize gives 28 00.
			int roomType = message.RoomType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(roomType, writer);
			int gameSize = message.GameSize;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gameSize, writer);
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Reads the response. Fields 4 and 5 are assigned directly because this type has no
		/// Specified flags for them.
		/// </summary>
		private static PBInviteFriendResponse Read(PBInviteFriendResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				int number;
				string text;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						// The text local is shared by fields 2, 3 and 999. Each case reads its own
						// string, and a null result leaves the matching property unchanged.
						text = reader.ReadString();
						if (text != null) {
							message.Inviter = text;
						}
						continue;
					}
				case 3:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.RoomId = text;
						}
						continue;
					}
				case 4:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						// Field 4 is read as a varint int32 into RoomType.
						number = reader.ReadInt32();
						message.RoomType = number;
						continue;
					}
				case 5:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						// Field 5 is read as a varint int32 into GameSize.
						number = reader.ReadInt32();
						message.GameSize = number;
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBInviteFriendResponse(), reader);
			}
			return message;
		}
		
       		/// <summary>
       		/// Writes Cmd and the optional GameName as field 2, then CmdDesc.
       		/// </summary>
       		private static void Write(PBJoinGameRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBJoinGameRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinGameRequest), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// GameName is written only when GameNameSpecified is set and the value is non-null.
			if (message.GameNameSpecified) {
				string gameName = message.GameName;
				if (gameName != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(gameName, writer);
				}
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads Cmd, GameName and CmdDesc, and sets the matching Specified flag for each field
		/// present.
		/// </summary>
		private static PBJoinGameRequest Read(PBJoinGameRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				int number;
				string text;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameRequest(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameRequest(), reader);
						}
						// GameNameSpecified is set even when the string read is null, so the
						// property keeps its old value while the flag records the field.
						text = reader.ReadString();
						if (text != null) {
							message.GameName = text;
						}
						message.GameNameSpecified = true;
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameRequest(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameRequest(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameRequest(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd, the user game data entries as field-2 sub-items, then GameName, GameType and
		/// CmdDesc.
		/// </summary>
		private static void Write(PBJoinGameResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBJoinGameResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinGameResponse), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			// Each data entry is written through its element Write overload between StartSubItem
			// and EndSubItem.
			List<PBUserGameData> data = message.Data;
			if (data != null) {
				List<PBUserGameData> list = data;
				foreach (PBUserGameData item in list) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					HeoresProtoBufSerializer.Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (message.GameNameSpecified) {
				string gameName = message.GameName;
				if (gameName != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(gameName, writer);
				}
			}
			// GameType is a varint field 4, written only when GameTypeSpecified is set.
			if (message.GameTypeSpecified) {
				int gameType = message.GameType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(gameType, writer);
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		
		/// <summary>
		/// Reads the response, including repeated nested data entries and the optional GameName and
		/// GameType.
		/// </summary>
		private static PBJoinGameResponse Read(PBJoinGameResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				string text;
				int number;
				switch (field) {
				case 1:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						number = reader.ReadInt32();
						message.Cmd = number;
						message.CmdSpecified = true;
						continue;
					}
				case 2:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						List<PBUserGameData> data = message.Data;
						if (data == null) {
							data = new List<PBUserGameData>();
						}
						// The field number is saved so that adjacent field-2 sub-items are read
						// together in the do/while.
						number = reader.FieldNumber;
						do {
							List<PBUserGameData> list = data;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null asks the element Read for a new instance per entry.
							PBUserGameData item = HeoresProtoBufSerializer.Read((PBUserGameData)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(number));
						continue;
					}
				case 3:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.GameName = text;
						}
						message.GameNameSpecified = true;
						continue;
					}
				case 4:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						// Reading field 4 stores GameType and sets GameTypeSpecified, so a later
						// Write emits it again.
						number = reader.ReadInt32();
						message.GameType = number;
						message.GameTypeSpecified = true;
						continue;
					}
				case 999:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						text = reader.ReadString();
						if (text != null) {
							message.CmdDesc = text;
						}
						message.CmdDescSpecified = true;
						continue;
					}
				default:
					{
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
				}
			}
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new PBJoinGameResponse(), reader);
			}
			return message;
		}
		
		/// <summary>
		/// Writes Cmd, RoomId and CmdDesc. No Read for this type appears here.
		/// </summary>
		private static void Write(PBJoinRobotRoomRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(PBJoinRobotRoomRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBJoinRobotRoomRequest), message.GetType());
			}
			if (message.CmdSpecified) {
				int cmd = message.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cmd, writer);
			}
			if (message.RoomIdSpecified) {
				// Here RoomId is an int sent as a varint and gated by RoomIdSpecified, unlike the
				// string RoomId fields in the invite messages.
				int roomId = message.RoomId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
			}
			if (message.CmdDescSpecified) {
				string cmdDesc = message.CmdDesc;
				if (cmdDesc != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Extension data is appended last, as in every other Write above.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}  
    }
}
