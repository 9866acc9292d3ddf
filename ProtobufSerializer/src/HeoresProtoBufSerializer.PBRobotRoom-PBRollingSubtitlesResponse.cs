/*
 * Reads and writes several message classes in protocol buffer wire format, as static overloads of
 * a partial TypeModel. Each Write first checks the object's exact runtime type and then emits only
 * the fields whose Specified flag is set. List items are written as length-prefixed sub-messages
 * by calling the Write overload for the item type, and any stored unknown fields are written last.
 * Each Read loops over field headers until the reader returns zero and creates its target only
 * when the first field arrives. It sets each value together with its Specified flag and keeps
 * unrecognised fields as extension data. The response and table Reads reach their item types
 * through these same overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using global::Protobuf;
namespace Protobuf
{
	#pragma warning disable CS1591, CS0612, CS3021
	public sealed partial class HeoresProtoBufSerializer: TypeModel 
	{
		/// <summary>
		/// Rebuilds a room from the reader, merging into value when one is supplied. Each scalar
		/// field overwrites the old value and sets its Specified flag, so a later Write can tell a
		/// received zero from a field that never arrived. Fields 1, 3, 4 and 5 are varint int32s
		/// and field 2 is a string; any other number goes to extension data.
		/// </summary>
		private static Protobuf.PBRobotRoom Read(Protobuf.PBRobotRoom value, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-message, which
			// ends the loop. A positive return is the field number; for example, key byte 0x18
			// gives field 3 with wire type 0.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									// An unrecognised field number still forces the instance into
									// existence, because extension data must be attached to an
									// object. AppendExtensionData keeps the raw field so it
									// survives a round trip.
									if (value == null)
									{
										// NoteObject registers the new instance with the reader
										// before any value is set, for protobuf-net reference
										// tracking. Every branch repeats this creation, so the
										// object is built only when the first field arrives.
										Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										value = __newInstance;
									}
									source.AppendExtensionData(value);
								}
								else
								{
									if (value == null)
									{
										Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										value = __newInstance;
									}
									value.NumberLimit = source.ReadInt32();
									value.NumberLimitSpecified = true;
								}
							}
							else
							{
								if (value == null)
								{
									Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
									ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
									value = __newInstance;
								}
								value.RoomtextID = source.ReadInt32();
								value.RoomtextIDSpecified = true;
							}
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							value.PlayersCount = source.ReadInt32();
							value.PlayersCountSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						// When ReadString yields null, the previous RoomName is kept, yet the
						// Specified flag is still set because the field was present on the wire.
						string str = source.ReadString();
						if (str != null)
						{
							value.RoomName = str;
						}
						value.RoomNameSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.RoomId = source.ReadInt32();
					value.RoomIdSpecified = true;
				}
			}
			// An empty message with no field headers still returns a fresh instance whose
			// Specified flags are all false, so this method does not return null.
			if (value == null)
			{
				Protobuf.PBRobotRoom __newInstance = new Protobuf.PBRobotRoom();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes a room list request as at most two fields: field 1 as a varint and field 999 as a
		/// length-prefixed string. The key for field 999 with wire type 2 is 999 × 8 + 2 = 7994,
		/// which takes two varint bytes.
		/// </summary>
		private static void Write(Protobuf.PBRobotRoomListRequest value, ProtoBuf.ProtoWriter dest)
		{
			// The exact type comparison rejects subclasses as well as unrelated types.
			// ThrowUnexpectedSubtype raises before any field header reaches dest, so nothing
			// partial is written.
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRobotRoomListRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRobotRoomListRequest), type);
			}
			// Only flagged fields are emitted. A Cmd of 0 with CmdSpecified true still writes key
			// byte 0x08 followed by byte 0x00, while an unflagged Cmd writes nothing.
			if (value.CmdSpecified)
			{
				int num = value.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.CmdDescSpecified)
			{
				string str = value.CmdDesc;
				// A flagged but null CmdDesc is skipped rather than written as an empty string, so
				// a reader sees that field as absent.
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			// Unknown fields gathered by an earlier Read are written last, after the known fields,
			// so data this model does not map passes through unchanged.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Mirrors the request Write: field 1 fills Cmd, field 999 fills CmdDesc, and every other
		/// field number is kept as extension data on the instance.
		/// </summary>
		private static Protobuf.PBRobotRoomListRequest Read(Protobuf.PBRobotRoomListRequest value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 999)
					{
						if (value == null)
						{
							Protobuf.PBRobotRoomListRequest __newInstance = new Protobuf.PBRobotRoomListRequest();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						// Any number other than 1 and 999 lands here, so a request carrying fields
						// this reader does not map still decodes and keeps those fields.
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRobotRoomListRequest __newInstance = new Protobuf.PBRobotRoomListRequest();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						string str = source.ReadString();
						if (str != null)
						{
							value.CmdDesc = str;
						}
						value.CmdDescSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRobotRoomListRequest __newInstance = new Protobuf.PBRobotRoomListRequest();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.Cmd = source.ReadInt32();
					value.CmdSpecified = true;
				}
			}
			if (value == null)
			{
				Protobuf.PBRobotRoomListRequest __newInstance = new Protobuf.PBRobotRoomListRequest();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes a room list response in this order: Cmd, then each room map entry as a separate
		/// field 2, then CmdDesc at field 999, then the stored unknown fields.
		/// </summary>
		private static void Write(Protobuf.PBRobotRoomListResponse value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRobotRoomListResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRobotRoomListResponse), type);
			}
			if (value.CmdSpecified)
			{
				int num = value.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// A null RoomMap and an empty one produce the same bytes, because zero entries means
			// zero field 2 headers; a reader cannot tell them apart.
			List<Protobuf.PBMapIdRobotRoomsEntry> list = value.RoomMap;
			if (list != null)
			{
				List<Protobuf.PBMapIdRobotRoomsEntry>.Enumerator enumerator;
				using (enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						// Each entry is a length-delimited sub-message. The header is written
						// first, StartSubItem opens the nested record, the entry's own Write fills
						// the body, and EndSubItem uses the token to close it with its length. A
						// list of three entries yields three separate field 2 records, not one
						// packed block.
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
						Write(enumerator.Current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
			if (value.CmdDescSpecified)
			{
				string str = value.CmdDesc;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads a room list response, merging into value when one is supplied. Field 2 records are
		/// decoded by the entry type's Read overload, each inside its own sub-item bounds.
		/// </summary>
		private static Protobuf.PBRobotRoomListResponse Read(Protobuf.PBRobotRoomListResponse value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 999)
						{
							if (value == null)
							{
								Protobuf.PBRobotRoomListResponse __newInstance = new Protobuf.PBRobotRoomListResponse();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							source.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRobotRoomListResponse __newInstance = new Protobuf.PBRobotRoomListResponse();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							string str = source.ReadString();
							if (str != null)
							{
								value.CmdDesc = str;
							}
							value.CmdDescSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRobotRoomListResponse __newInstance = new Protobuf.PBRobotRoomListResponse();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						// When RoomMap already holds a list, decoded entries are appended after
						// its existing items. Merging into a populated instance therefore adds
						// entries instead of replacing them.
						List<Protobuf.PBMapIdRobotRoomsEntry> __item = value.RoomMap;
						if (__item == null) __item = new List<Protobuf.PBMapIdRobotRoomsEntry>();
						// The field number is captured so the inner loop can keep consuming
						// consecutive records of the same field. TryReadFieldHeader only advances
						// when the next header matches and leaves any other header for the outer
						// loop. That loop re-enters this branch if more field 2 records follow
						// after other fields.
						int __fieldNumber = source.FieldNumber;
						do
						{
							// StartSubItem confines the nested Read to the entry's length prefix,
							// so its header loop stops at the entry's end instead of running into
							// the next field. The nested Read gets null, so each record builds a
							// fresh object.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							Protobuf.PBMapIdRobotRoomsEntry __entry = Read((Protobuf.PBMapIdRobotRoomsEntry)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							__item.Add(__entry);
						} while (source.TryReadFieldHeader(__fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRobotRoomListResponse __newInstance = new Protobuf.PBRobotRoomListResponse();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.Cmd = source.ReadInt32();
					value.CmdSpecified = true;
				}
			}
			if (value == null)
			{
				Protobuf.PBRobotRoomListResponse __newInstance = new Protobuf.PBRobotRoomListResponse();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes a robot table in ascending field order: six int32 varint fields (1 to 4, 6 and
		/// 7), each guarded by its Specified flag, and a repeated player sub-message at field 5.
		/// </summary>
		private static void Write(Protobuf.PBRobotTable value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRobotTable))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRobotTable), type);
			}
			if (value.TableIdSpecified)
			{
				int num = value.TableId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.DiffcultySpecified)
			{
				int num = value.Diffculty;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.StateSpecified)
			{
				int num = value.State;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.MaxPlayersSpecified)
			{
				int num = value.MaxPlayers;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Players are written between MaxPlayers and SeattextID to keep field numbers
			// ascending. Each player becomes its own field 5 record with key byte 0x2A, framed as
			// a length-prefixed sub-message.
			List<Protobuf.PBRobotTablePlayer> list = value.Players;
			if (list != null)
			{
				List<Protobuf.PBRobotTablePlayer>.Enumerator enumerator;
				using (enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
						Write(enumerator.Current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
			if (value.SeattextIDSpecified)
			{
				int num = value.SeattextID;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.TeamRobotNumSpecified)
			{
				int num = value.TeamRobotNum;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads a robot table field by field. Scalars overwrite their values and set their flags,
		/// field 5 appends decoded players, and unmatched numbers are kept as extension data.
		/// Fields may arrive in any order because each header is dispatched on its own.
		/// </summary>
		private static Protobuf.PBRobotTable Read(Protobuf.PBRobotTable value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (value == null)
											{
												Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
												ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
												value = __newInstance;
											}
											source.AppendExtensionData(value);
										}
										else
										{
											if (value == null)
											{
												Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
												ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
												value = __newInstance;
											}
											value.TeamRobotNum = source.ReadInt32();
											value.TeamRobotNumSpecified = true;
										}
									}
									else
									{
										if (value == null)
										{
											Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
											ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
											value = __newInstance;
										}
										value.SeattextID = source.ReadInt32();
										value.SeattextIDSpecified = true;
									}
								}
								else
								{
									if (value == null)
									{
										Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										value = __newInstance;
									}
									// As with the room map, players are appended to an existing
									// list. The do-while consumes a run of consecutive field 5
									// records in one pass, and it always reads at least one entry
									// because the header that chose this branch was already
									// consumed.
									List<Protobuf.PBRobotTablePlayer> __item = value.Players;
									if (__item == null) __item = new List<Protobuf.PBRobotTablePlayer>();
									int __fieldNumber = source.FieldNumber;
									do
									{
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
										Protobuf.PBRobotTablePlayer __entry = Read((Protobuf.PBRobotTablePlayer)null, source);
										ProtoBuf.ProtoReader.EndSubItem(token, source);
										__item.Add(__entry);
									} while (source.TryReadFieldHeader(__fieldNumber));
								}
							}
							else
							{
								if (value == null)
								{
									Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
									ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
									value = __newInstance;
								}
								value.MaxPlayers = source.ReadInt32();
								value.MaxPlayersSpecified = true;
							}
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							value.State = source.ReadInt32();
							value.StateSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						value.Diffculty = source.ReadInt32();
						value.DiffcultySpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.TableId = source.ReadInt32();
					value.TableIdSpecified = true;
				}
			}
			if (value == null)
			{
				Protobuf.PBRobotTable __newInstance = new Protobuf.PBRobotTable();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes one table player. Index and State go out as varints on fields 1 and 2, then Uid,
		/// Nickname and Icon as strings on fields 3 to 5; each field is skipped when unflagged or
		/// null.
		/// </summary>
		private static void Write(Protobuf.PBRobotTablePlayer value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRobotTablePlayer))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRobotTablePlayer), type);
			}
			if (value.IndexSpecified)
			{
				int num = value.Index;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.StateSpecified)
			{
				int num = value.State;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Strings use the length-delimited wire type. A three-character ASCII Uid becomes key
			// byte 0x1A, length byte 0x03 and the three UTF-8 bytes.
			if (value.UidSpecified)
			{
				string str = value.Uid;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			if (value.NicknameSpecified)
			{
				string str = value.Nickname;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			if (value.IconSpecified)
			{
				string str = value.Icon;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads a table player. The table's Read calls this with null inside a sub-item, so each
		/// player record yields a new object.
		/// </summary>
		private static Protobuf.PBRobotTablePlayer Read(Protobuf.PBRobotTablePlayer value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (value == null)
									{
										Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										value = __newInstance;
									}
									source.AppendExtensionData(value);
								}
								else
								{
									if (value == null)
									{
										Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
										ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
										value = __newInstance;
									}
									// Each string field keeps its previous value when the reader
									// yields null but is still marked as specified, the same as
									// the other string fields here.
									string str = source.ReadString();
									if (str != null)
									{
										value.Icon = str;
									}
									value.IconSpecified = true;
								}
							}
							else
							{
								if (value == null)
								{
									Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
									ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
									value = __newInstance;
								}
								string str = source.ReadString();
								if (str != null)
								{
									value.Nickname = str;
								}
								value.NicknameSpecified = true;
							}
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							string str = source.ReadString();
							if (str != null)
							{
								value.Uid = str;
							}
							value.UidSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						value.State = source.ReadInt32();
						value.StateSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.Index = source.ReadInt32();
					value.IndexSpecified = true;
				}
			}
			if (value == null)
			{
				Protobuf.PBRobotTablePlayer __newInstance = new Protobuf.PBRobotTablePlayer();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes a subtitle entry: Step, StartTime and EndTime as 64-bit varints on fields 1 to 3,
		/// and Content as a string on field 4. WriteInt64 accepts values beyond the int32 range;
		/// 5,000,000,000, for example, needs five varint bytes.
		/// </summary>
		private static void Write(Protobuf.PBRollingSubtitles value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRollingSubtitles))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRollingSubtitles), type);
			}
			if (value.StepSpecified)
			{
				long num = value.Step;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			if (value.StartTimeSpecified)
			{
				long num = value.StartTime;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			if (value.EndTimeSpecified)
			{
				long num = value.EndTime;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			if (value.ContentSpecified)
			{
				string str = value.Content;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads a subtitle entry, using ReadInt64 for fields 1 to 3 to match the writer, so the
		/// 64-bit values round-trip without truncation. Content is field 4, and everything else
		/// becomes extension data.
		/// </summary>
		private static Protobuf.PBRollingSubtitles Read(Protobuf.PBRollingSubtitles value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (value == null)
								{
									Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
									ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
									value = __newInstance;
								}
								source.AppendExtensionData(value);
							}
							else
							{
								if (value == null)
								{
									Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
									ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
									value = __newInstance;
								}
								string str = source.ReadString();
								if (str != null)
								{
									value.Content = str;
								}
								value.ContentSpecified = true;
							}
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							value.EndTime = source.ReadInt64();
							value.EndTimeSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						value.StartTime = source.ReadInt64();
						value.StartTimeSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.Step = source.ReadInt64();
					value.StepSpecified = true;
				}
			}
			if (value == null)
			{
				Protobuf.PBRollingSubtitles __newInstance = new Protobuf.PBRollingSubtitles();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}

		/// <summary>
		/// Writes a subtitle response: Cmd at field 1, each subtitle entry as its own field 2
		/// sub-message through the entry Write overload, then CmdDesc at field 999 and the stored
		/// unknown fields.
		/// </summary>
		private static void Write(Protobuf.PBRollingSubtitlesResponse value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Protobuf.PBRollingSubtitlesResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.PBRollingSubtitlesResponse), type);
			}
			if (value.CmdSpecified)
			{
				int num = value.Cmd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Entries are emitted in list order, and the reader appends them in the order it meets
			// them, so the sequence of subtitle entries survives a round trip.
			List<Protobuf.PBRollingSubtitles> list = value.RollInfos;
			if (list != null)
			{
				List<Protobuf.PBRollingSubtitles>.Enumerator enumerator;
				using (enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
						Write(enumerator.Current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
			if (value.CmdDescSpecified)
			{
				string str = value.CmdDesc;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(str, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads a subtitle response. It dispatches on fields 1, 2 and 999, uses the subtitle entry
		/// Read for each nested record, and merges into value when one is supplied.
		/// </summary>
		private static Protobuf.PBRollingSubtitlesResponse Read(Protobuf.PBRollingSubtitlesResponse value, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 999)
						{
							if (value == null)
							{
								Protobuf.PBRollingSubtitlesResponse __newInstance = new Protobuf.PBRollingSubtitlesResponse();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							source.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								Protobuf.PBRollingSubtitlesResponse __newInstance = new Protobuf.PBRollingSubtitlesResponse();
								ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
								value = __newInstance;
							}
							string str = source.ReadString();
							if (str != null)
							{
								value.CmdDesc = str;
							}
							value.CmdDescSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							Protobuf.PBRollingSubtitlesResponse __newInstance = new Protobuf.PBRollingSubtitlesResponse();
							ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
							value = __newInstance;
						}
						// When RollInfos already holds items, they stay in front during a merge
						// and each decoded record is added behind them.
						List<Protobuf.PBRollingSubtitles> __item = value.RollInfos;
						if (__item == null) __item = new List<Protobuf.PBRollingSubtitles>();
						// Capturing the current field number lets TryReadFieldHeader pull
						// consecutive field 2 records in this loop, while any different header is
						// left for the outer dispatch.
						int __fieldNumber = source.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							Protobuf.PBRollingSubtitles __entry = Read((Protobuf.PBRollingSubtitles)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							__item.Add(__entry);
						} while (source.TryReadFieldHeader(__fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						Protobuf.PBRollingSubtitlesResponse __newInstance = new Protobuf.PBRollingSubtitlesResponse();
						ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					value.Cmd = source.ReadInt32();
					value.CmdSpecified = true;
				}
			}
			// Reaching this point with value still null means the response carried no fields. A
			// blank instance is created and registered so the caller gets an object rather than
			// null.
			if (value == null)
			{
				Protobuf.PBRollingSubtitlesResponse __newInstance = new Protobuf.PBRollingSubtitlesResponse();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				value = __newInstance;
			}
			return value;
		}
	}
	#pragma warning restore CS1591, CS0612, CS3021
}
