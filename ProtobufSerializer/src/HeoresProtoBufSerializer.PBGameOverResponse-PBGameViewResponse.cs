/*
 * Converts game-over, room-overview, game-start, game-summary and game-view messages between
 * objects and protobuf-net wire format. Each Write overload first rejects subclasses, then emits
 * the fields that are set in ascending field-number order with 999 last, and finally replays any
 * unknown fields kept on the object. Each Read overload loops over field headers until the reader
 * reports the end, and creates its target on the first field, so an instance passed in is filled
 * in place. Nested messages are framed with StartSubItem/EndSubItem and handed to the overload
 * picked by static type, so the overloads call one another, e.g. PBGameRoomOverviewResponse into
 * PBGameRoomOverview and PBGameSummary into PBNickNameHero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
  public sealed partial class HeoresProtoBufSerializer : TypeModel
  {
	  
		  /// <summary>
		  /// Fills or creates a PBGameOverResponse. Field 1 is Cmd, field 2 is a repeated run of
		  /// Name strings, field 999 is CmdDesc, and any other number is kept as extension data.
		  /// Passing an existing instance merges into it. Passing null makes the method allocate
		  /// one on the first field it meets.
		  /// </summary>
		  private static PBGameOverResponse Read(PBGameOverResponse pBGameOverResponse_, ProtoReader protoReader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop. Each positive value is a field number whose payload must be consumed by one
			// branch before the next header is read, or the reader falls out of step with the
			// stream.
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				int num2;
				// The nested inequality tests act as a dispatch on the field number. A header of 1
				// falls to the last else, 2 to the list reader, 999 to CmdDesc, and every other
				// number to the extension branch.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 999)
						{
							// Every branch repeats this create-on-first-use step, so whichever
							// field comes first allocates the object. NoteObject registers the new
							// instance with the reader before any field is assigned.
							if (pBGameOverResponse_ == null)
							{
								PBGameOverResponse extensionResponse = new PBGameOverResponse();
								ProtoReader.NoteObject(extensionResponse, protoReader);
								pBGameOverResponse_ = extensionResponse;
							}
							// Unknown field numbers are not dropped. The raw field is copied into
							// the object's extension store, and a later
							// ProtoWriter.AppendExtensionData call on the same object can emit it
							// again.
							protoReader.AppendExtensionData(pBGameOverResponse_);
						}
						else
						{
							if (pBGameOverResponse_ == null)
							{
								PBGameOverResponse descResponse = new PBGameOverResponse();
								ProtoReader.NoteObject(descResponse, protoReader);
								pBGameOverResponse_ = descResponse;
							}
							// If the read yields null, any earlier CmdDesc stays in place.
							// CmdDescSpecified is still set, because the field was present on the
							// wire.
							string text = protoReader.ReadString();
							if (text != null)
							{
								pBGameOverResponse_.CmdDesc = text;
							}
							pBGameOverResponse_.CmdDescSpecified = true;
						}
					}
					else
					{
						if (pBGameOverResponse_ == null)
						{
							PBGameOverResponse nameResponse = new PBGameOverResponse();
							ProtoReader.NoteObject(nameResponse, protoReader);
							pBGameOverResponse_ = nameResponse;
						}
						// Strings are appended to the list taken from Name, or to a new list if
						// Name is null.
						List<string> list = pBGameOverResponse_.Name;
						if (list == null)
						{
							list = new List<string>();
						}
						// Keeping the current field number lets the do-while consume a run of
						// consecutive field-2 entries in one pass. TryReadFieldHeader only
						// advances when the next header has that same number and otherwise leaves
						// it for the outer loop. For example, headers 2, 2, 2, 1 add three strings
						// and then return to the outer loop for field 1.
						num2 = protoReader.FieldNumber;
						do
						{
							list.Add(protoReader.ReadString());
						}
						while (protoReader.TryReadFieldHeader(num2));
					}
				}
				else
				{
					if (pBGameOverResponse_ == null)
					{
						PBGameOverResponse cmdResponse = new PBGameOverResponse();
						ProtoReader.NoteObject(cmdResponse, protoReader);
						pBGameOverResponse_ = cmdResponse;
					}
					// Cmd arrives as a varint. Setting CmdSpecified lets later code tell a
					// received 0 apart from a field that never arrived.
					num2 = protoReader.ReadInt32();
					pBGameOverResponse_.Cmd = num2;
					pBGameOverResponse_.CmdSpecified = true;
				}
			}
			// Reached only when the message held no fields and no instance was passed in, so the
			// caller never gets null back.
			if (pBGameOverResponse_ == null)
			{
				PBGameOverResponse emptyResponse = new PBGameOverResponse();
				ProtoReader.NoteObject(emptyResponse, protoReader);
				pBGameOverResponse_ = emptyResponse;
			}
			return pBGameOverResponse_;
		}


		/// <summary>
		/// Writes Cmd as field 1 and CmdDesc as field 999, each only when its Specified flag is
		/// set, and then the stored unknown fields.
		/// </summary>
		private static void Write(PBGameRoomOverviewRequest pBGameRoomOverviewRequest_, ProtoWriter protoWriter)
		{
			// Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
			// because this overload writes only the fields listed here and would otherwise lose
			// the subclass's own data.
			bool flag = pBGameRoomOverviewRequest_.GetType() != typeof(PBGameRoomOverviewRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameRoomOverviewRequest), pBGameRoomOverviewRequest_.GetType());
			}
			bool cmdSpecified = pBGameRoomOverviewRequest_.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = pBGameRoomOverviewRequest_.Cmd;
				// The key is (field << 3) | wire type, so field 1 as a varint is the single byte
				// 0x08. Under protobuf int32 rules a negative Cmd is sign-extended and takes ten
				// bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cmd, protoWriter);
			}
			bool cmdDescSpecified = pBGameRoomOverviewRequest_.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = pBGameRoomOverviewRequest_.CmdDesc;
				// A set flag with a null string writes nothing, so the field is absent on the wire
				// just as if the flag were false.
				bool flag2 = cmdDesc != null;
				if (flag2)
				{
					// Field 999 needs a two-byte key: 999 << 3 | 2 = 7994, which encodes as the
					// varint bytes 0xBA 0x3E.
					ProtoWriter.WriteFieldHeader(999, WireType.String, protoWriter);
					ProtoWriter.WriteString(cmdDesc, protoWriter);
				}
			}
			// Extension data goes after the known fields and re-emits whatever fields a Read
			// stored for numbers it did not recognise.
			ProtoWriter.AppendExtensionData(pBGameRoomOverviewRequest_, protoWriter);
		}

		/// <summary>
		/// Matches the Write above. Field 1 fills Cmd, field 999 fills CmdDesc, and everything else
		/// becomes extension data. The flag locals only hold the result of each comparison.
		/// </summary>
		private static PBGameRoomOverviewRequest Read(PBGameRoomOverviewRequest pBGameRoomOverviewRequest_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				bool flag = num != 1;
				if (flag)
				{
					bool flag2 = num != 999;
					if (flag2)
					{
						bool flag3 = pBGameRoomOverviewRequest_ == null;
						if (flag3)
						{
							PBGameRoomOverviewRequest pBGameRoomOverviewRequest = new PBGameRoomOverviewRequest();
							ProtoReader.NoteObject(pBGameRoomOverviewRequest, protoReader);
							pBGameRoomOverviewRequest_ = pBGameRoomOverviewRequest;
						}
						protoReader.AppendExtensionData(pBGameRoomOverviewRequest_);
					}
					else
					{
						bool flag4 = pBGameRoomOverviewRequest_ == null;
						if (flag4)
						{
							PBGameRoomOverviewRequest pBGameRoomOverviewRequest2 = new PBGameRoomOverviewRequest();
							ProtoReader.NoteObject(pBGameRoomOverviewRequest2, protoReader);
							pBGameRoomOverviewRequest_ = pBGameRoomOverviewRequest2;
						}
						string text = protoReader.ReadString();
						bool flag5 = text != null;
						if (flag5)
						{
							pBGameRoomOverviewRequest_.CmdDesc = text;
						}
						// The flag is set even when the string is null, which records that field
						// 999 was seen.
						pBGameRoomOverviewRequest_.CmdDescSpecified = true;
					}
				}
				else
				{
					bool flag6 = pBGameRoomOverviewRequest_ == null;
					if (flag6)
					{
						PBGameRoomOverviewRequest pBGameRoomOverviewRequest3 = new PBGameRoomOverviewRequest();
						ProtoReader.NoteObject(pBGameRoomOverviewRequest3, protoReader);
						pBGameRoomOverviewRequest_ = pBGameRoomOverviewRequest3;
					}
					// Cmd is read as an int32 varint, so the ten-byte negative form written above
					// comes back as the same negative number.
					int num2 = protoReader.ReadInt32();
					pBGameRoomOverviewRequest_.Cmd = num2;
					pBGameRoomOverviewRequest_.CmdSpecified = true;
				}
			}
			// An empty message with no instance passed in still yields a fresh object here.
			bool flag7 = pBGameRoomOverviewRequest_ == null;
			if (flag7)
			{
				PBGameRoomOverviewRequest pBGameRoomOverviewRequest4 = new PBGameRoomOverviewRequest();
				ProtoReader.NoteObject(pBGameRoomOverviewRequest4, protoReader);
				pBGameRoomOverviewRequest_ = pBGameRoomOverviewRequest4;
			}
			return pBGameRoomOverviewRequest_;
		}

		/// <summary>
		/// Emits Cmd (field 1), one length-delimited field 2 per RoomOverview entry, then CmdDesc
		/// (field 999) and the extensions.
		/// </summary>
		private static void Write(PBGameRoomOverviewResponse pBGameRoomOverviewResponse_, ProtoWriter protoWriter)
		{
			bool flag = pBGameRoomOverviewResponse_.GetType() != typeof(PBGameRoomOverviewResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameRoomOverviewResponse), pBGameRoomOverviewResponse_.GetType());
			}
			bool cmdSpecified = pBGameRoomOverviewResponse_.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = pBGameRoomOverviewResponse_.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cmd, protoWriter);
			}
			List<PBGameRoomOverviewResponse.PBGameRoomOverview> roomOverview = pBGameRoomOverviewResponse_.RoomOverview;
			// A null list writes nothing. An empty list also writes nothing, so a reader cannot
			// tell the two apart.
			bool flag2 = roomOverview != null;
			if (flag2)
			{
				List<PBGameRoomOverviewResponse.PBGameRoomOverview> list = roomOverview;
				for (int i = 0; i < list.Count; i++)
				{
					PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview = list[i];
					// Each element gets its own header and length prefix rather than a packed
					// block, so three rooms produce three separate field-2 records.
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
					// once the nested Write has finished. The token must be closed on the same
					// writer, after the nested content.
					SubItemToken token = ProtoWriter.StartSubItem(pBGameRoomOverview, protoWriter);
					// Overload resolution picks the PBGameRoomOverview writer below from the
					// element's static type.
					Write(pBGameRoomOverview, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			bool cmdDescSpecified = pBGameRoomOverviewResponse_.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = pBGameRoomOverviewResponse_.CmdDesc;
				bool flag3 = cmdDesc != null;
				if (flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, protoWriter);
					ProtoWriter.WriteString(cmdDesc, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(pBGameRoomOverviewResponse_, protoWriter);
		}

		/// <summary>
		/// Reads Cmd (1), the repeated RoomOverview entries (2) and CmdDesc (999). Any other number
		/// goes to extension data, following the same create-on-first-field pattern as the reads
		/// above.
		/// </summary>
		private static PBGameRoomOverviewResponse Read(PBGameRoomOverviewResponse pBGameRoomOverviewResponse_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				bool flag = num != 1;
				if (flag)
				{
					bool flag2 = num != 2;
					if (flag2)
					{
						bool flag3 = num != 999;
						if (flag3)
						{
							bool flag4 = pBGameRoomOverviewResponse_ == null;
							if (flag4)
							{
								PBGameRoomOverviewResponse pBGameRoomOverviewResponse = new PBGameRoomOverviewResponse();
								ProtoReader.NoteObject(pBGameRoomOverviewResponse, protoReader);
								pBGameRoomOverviewResponse_ = pBGameRoomOverviewResponse;
							}
							protoReader.AppendExtensionData(pBGameRoomOverviewResponse_);
						}
						else
						{
							bool flag5 = pBGameRoomOverviewResponse_ == null;
							if (flag5)
							{
								PBGameRoomOverviewResponse pBGameRoomOverviewResponse2 = new PBGameRoomOverviewResponse();
								ProtoReader.NoteObject(pBGameRoomOverviewResponse2, protoReader);
								pBGameRoomOverviewResponse_ = pBGameRoomOverviewResponse2;
							}
							string text = protoReader.ReadString();
							bool flag6 = text != null;
							if (flag6)
							{
								pBGameRoomOverviewResponse_.CmdDesc = text;
							}
							pBGameRoomOverviewResponse_.CmdDescSpecified = true;
						}
					}
					else
					{
						bool flag7 = pBGameRoomOverviewResponse_ == null;
						if (flag7)
						{
							PBGameRoomOverviewResponse pBGameRoomOverviewResponse3 = new PBGameRoomOverviewResponse();
							ProtoReader.NoteObject(pBGameRoomOverviewResponse3, protoReader);
							pBGameRoomOverviewResponse_ = pBGameRoomOverviewResponse3;
						}
						// Rooms are appended to the list taken from RoomOverview, or to a new list
						// if it is null.
						List<PBGameRoomOverviewResponse.PBGameRoomOverview> list = pBGameRoomOverviewResponse_.RoomOverview;
						bool flag8 = list == null;
						if (flag8)
						{
							list = new List<PBGameRoomOverviewResponse.PBGameRoomOverview>();
						}
						// As with the Name strings, this field number drives the do-while, so
						// consecutive field-2 records are read back to back without returning to
						// the outer dispatch.
						int fieldNumber = protoReader.FieldNumber;
						do
						{
							// Each element is framed as its own sub-item. StartSubItem limits the
							// reader to that element's length, the nested Read stops at that
							// limit, and EndSubItem moves past it.
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							// Passing null makes the nested Read allocate a fresh room for each
							// element rather than merging into an existing one.
							PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview = Read((PBGameRoomOverviewResponse.PBGameRoomOverview)null, protoReader);
							ProtoReader.EndSubItem(token, protoReader);
							list.Add(pBGameRoomOverview);
						}
						while (protoReader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					bool flag9 = pBGameRoomOverviewResponse_ == null;
					if (flag9)
					{
						PBGameRoomOverviewResponse pBGameRoomOverviewResponse4 = new PBGameRoomOverviewResponse();
						ProtoReader.NoteObject(pBGameRoomOverviewResponse4, protoReader);
						pBGameRoomOverviewResponse_ = pBGameRoomOverviewResponse4;
					}
					// A repeated field 1 simply overwrites Cmd. The last value on the wire wins.
					int num2 = protoReader.ReadInt32();
					pBGameRoomOverviewResponse_.Cmd = num2;
					pBGameRoomOverviewResponse_.CmdSpecified = true;
				}
			}
			bool flag10 = pBGameRoomOverviewResponse_ == null;
			if (flag10)
			{
				PBGameRoomOverviewResponse pBGameRoomOverviewResponse5 = new PBGameRoomOverviewResponse();
				ProtoReader.NoteObject(pBGameRoomOverviewResponse5, protoReader);
				pBGameRoomOverviewResponse_ = pBGameRoomOverviewResponse5;
			}
			return pBGameRoomOverviewResponse_;
		}

		/// <summary>
		/// Strings are written only when non-null. GameSize and PlayerCount have no Specified flag
		/// and are written every time, even when 0, which costs two bytes each: key 0x10 or 0x18
		/// followed by a 0x00 value.
		/// </summary>
		private static void Write(PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview_, ProtoWriter protoWriter)
		{
			bool flag = pBGameRoomOverview_.GetType() != typeof(PBGameRoomOverviewResponse.PBGameRoomOverview);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameRoomOverviewResponse.PBGameRoomOverview), pBGameRoomOverview_.GetType());
			}
			string roomName = pBGameRoomOverview_.RoomName;
			bool flag2 = roomName != null;
			if (flag2)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(roomName, protoWriter);
			}
			int gameSize = pBGameRoomOverview_.GameSize;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(gameSize, protoWriter);
			int playerCount = pBGameRoomOverview_.PlayerCount;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(playerCount, protoWriter);
			string desc = pBGameRoomOverview_.Desc;
			bool flag3 = desc != null;
			if (flag3)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
				ProtoWriter.WriteString(desc, protoWriter);
			}
			// Unknown fields collected by the matching Read are written back after field 4.
			ProtoWriter.AppendExtensionData(pBGameRoomOverview_, protoWriter);
		}

		/// <summary>
		/// Reads RoomName (1), GameSize (2), PlayerCount (3) and Desc (4). Unlike the message types
		/// around it, it sets no Specified flags. A field number that appears twice simply
		/// overwrites the earlier value.
		/// </summary>
		private static PBGameRoomOverviewResponse.PBGameRoomOverview Read(PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				bool flag = num != 1;
				if (flag)
				{
					bool flag2 = num != 2;
					if (flag2)
					{
						bool flag3 = num != 3;
						if (flag3)
						{
							bool flag4 = num != 4;
							if (flag4)
							{
								bool flag5 = pBGameRoomOverview_ == null;
								if (flag5)
								{
									PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview = new PBGameRoomOverviewResponse.PBGameRoomOverview();
									ProtoReader.NoteObject(pBGameRoomOverview, protoReader);
									pBGameRoomOverview_ = pBGameRoomOverview;
								}
								protoReader.AppendExtensionData(pBGameRoomOverview_);
							}
							else
							{
								bool flag6 = pBGameRoomOverview_ == null;
								if (flag6)
								{
									PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview2 = new PBGameRoomOverviewResponse.PBGameRoomOverview();
									ProtoReader.NoteObject(pBGameRoomOverview2, protoReader);
									pBGameRoomOverview_ = pBGameRoomOverview2;
								}
								// A null string keeps the previous Desc. No presence flag exists
								// to record that the field arrived.
								string text = protoReader.ReadString();
								bool flag7 = text != null;
								if (flag7)
								{
									pBGameRoomOverview_.Desc = text;
								}
							}
						}
						else
						{
							bool flag8 = pBGameRoomOverview_ == null;
							if (flag8)
							{
								PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview3 = new PBGameRoomOverviewResponse.PBGameRoomOverview();
								ProtoReader.NoteObject(pBGameRoomOverview3, protoReader);
								pBGameRoomOverview_ = pBGameRoomOverview3;
							}
							// Because there is no flag, a PlayerCount of 0 read here looks the
							// same as one that never arrived.
							int num2 = protoReader.ReadInt32();
							pBGameRoomOverview_.PlayerCount = num2;
						}
					}
					else
					{
						bool flag9 = pBGameRoomOverview_ == null;
						if (flag9)
						{
							PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview4 = new PBGameRoomOverviewResponse.PBGameRoomOverview();
							ProtoReader.NoteObject(pBGameRoomOverview4, protoReader);
							pBGameRoomOverview_ = pBGameRoomOverview4;
						}
						int num3 = protoReader.ReadInt32();
						pBGameRoomOverview_.GameSize = num3;
					}
				}
				else
				{
					bool flag10 = pBGameRoomOverview_ == null;
					if (flag10)
					{
						PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview5 = new PBGameRoomOverviewResponse.PBGameRoomOverview();
						ProtoReader.NoteObject(pBGameRoomOverview5, protoReader);
						pBGameRoomOverview_ = pBGameRoomOverview5;
					}
					// RoomName follows the same null-keeps-old rule as Desc.
					string text2 = protoReader.ReadString();
					bool flag11 = text2 != null;
					if (flag11)
					{
						pBGameRoomOverview_.RoomName = text2;
					}
				}
			}
			bool flag12 = pBGameRoomOverview_ == null;
			if (flag12)
			{
				PBGameRoomOverviewResponse.PBGameRoomOverview pBGameRoomOverview6 = new PBGameRoomOverviewResponse.PBGameRoomOverview();
				ProtoReader.NoteObject(pBGameRoomOverview6, protoReader);
				pBGameRoomOverview_ = pBGameRoomOverview6;
			}
			return pBGameRoomOverview_;
		}

		/// <summary>
		/// Same shape as the room-overview request writer: Cmd as field 1 and CmdDesc as field 999,
		/// each gated by its Specified flag, then the extensions.
		/// </summary>
		private static void Write(PBGameStartResponse pBGameStartResponse_, ProtoWriter protoWriter)
		{
			bool flag = pBGameStartResponse_.GetType() != typeof(PBGameStartResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameStartResponse), pBGameStartResponse_.GetType());
			}
			bool cmdSpecified = pBGameStartResponse_.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = pBGameStartResponse_.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cmd, protoWriter);
			}
			bool cmdDescSpecified = pBGameStartResponse_.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = pBGameStartResponse_.CmdDesc;
				bool flag2 = cmdDesc != null;
				if (flag2)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, protoWriter);
					ProtoWriter.WriteString(cmdDesc, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(pBGameStartResponse_, protoWriter);
		}

		/// <summary>
		/// Mirrors the writer above. Field 1 sets Cmd and CmdSpecified, field 999 sets CmdDesc and
		/// CmdDescSpecified, and any other number is stored as extension data.
		/// </summary>
		private static PBGameStartResponse Read(PBGameStartResponse pBGameStartResponse_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				bool flag = num != 1;
				if (flag)
				{
					bool flag2 = num != 999;
					if (flag2)
					{
						bool flag3 = pBGameStartResponse_ == null;
						if (flag3)
						{
							PBGameStartResponse pBGameStartResponse = new PBGameStartResponse();
							ProtoReader.NoteObject(pBGameStartResponse, protoReader);
							pBGameStartResponse_ = pBGameStartResponse;
						}
						protoReader.AppendExtensionData(pBGameStartResponse_);
					}
					else
					{
						bool flag4 = pBGameStartResponse_ == null;
						if (flag4)
						{
							PBGameStartResponse pBGameStartResponse2 = new PBGameStartResponse();
							ProtoReader.NoteObject(pBGameStartResponse2, protoReader);
							pBGameStartResponse_ = pBGameStartResponse2;
						}
						string text = protoReader.ReadString();
						bool flag5 = text != null;
						if (flag5)
						{
							pBGameStartResponse_.CmdDesc = text;
						}
						pBGameStartResponse_.CmdDescSpecified = true;
					}
				}
				else
				{
					bool flag6 = pBGameStartResponse_ == null;
					if (flag6)
					{
						PBGameStartResponse pBGameStartResponse3 = new PBGameStartResponse();
						ProtoReader.NoteObject(pBGameStartResponse3, protoReader);
						pBGameStartResponse_ = pBGameStartResponse3;
					}
					int num2 = protoReader.ReadInt32();
					pBGameStartResponse_.Cmd = num2;
					pBGameStartResponse_.CmdSpecified = true;
				}
			}
			bool flag7 = pBGameStartResponse_ == null;
			if (flag7)
			{
				PBGameStartResponse pBGameStartResponse4 = new PBGameStartResponse();
				ProtoReader.NoteObject(pBGameStartResponse4, protoReader);
				pBGameStartResponse_ = pBGameStartResponse4;
			}
			return pBGameStartResponse_;
		}

		/// <summary>
		/// Writes nine numbered fields in order: GameId, VideoName, two repeated player lists,
		/// WinCamp, the two kill counts, and the long values GameDuration and EndTime, followed by
		/// the extensions.
		/// </summary>
		private static void Write(PBGameSummary pBGameSummary_, ProtoWriter protoWriter)
		{
			bool flag = pBGameSummary_.GetType() != typeof(PBGameSummary);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameSummary), pBGameSummary_.GetType());
			}
			// For the string fields, both the Specified flag and a non-null value are needed
			// before anything is written.
			bool gameIdSpecified = pBGameSummary_.GameIdSpecified;
			if (gameIdSpecified)
			{
				string gameId = pBGameSummary_.GameId;
				bool flag2 = gameId != null;
				if (flag2)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(gameId, protoWriter);
				}
			}
			bool videoNameSpecified = pBGameSummary_.VideoNameSpecified;
			if (videoNameSpecified)
			{
				string videoName = pBGameSummary_.VideoName;
				bool flag3 = videoName != null;
				if (flag3)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					ProtoWriter.WriteString(videoName, protoWriter);
				}
			}
			// CampAPlayers and CampBPlayers share the PBNickNameHero element type. Only their
			// field numbers, 3 and 4, keep the two camps apart on the wire.
			List<PBNickNameHero> campAPlayers = pBGameSummary_.CampAPlayers;
			bool flag4 = campAPlayers != null;
			if (flag4)
			{
				List<PBNickNameHero> list = campAPlayers;
				for (int i = 0; i < list.Count; i++)
				{
					PBNickNameHero pBNickNameHero = list[i];
					ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(pBNickNameHero, protoWriter);
					// Delegates each player to the PBNickNameHero overload inside a
					// length-delimited record.
					Write(pBNickNameHero, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			List<PBNickNameHero> campBPlayers = pBGameSummary_.CampBPlayers;
			bool flag5 = campBPlayers != null;
			if (flag5)
			{
				List<PBNickNameHero> list2 = campBPlayers;
				for (int j = 0; j < list2.Count; j++)
				{
					PBNickNameHero pBNickNameHero2 = list2[j];
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token2 = ProtoWriter.StartSubItem(pBNickNameHero2, protoWriter);
					Write(pBNickNameHero2, protoWriter);
					ProtoWriter.EndSubItem(token2, protoWriter);
				}
			}
			bool winCampSpecified = pBGameSummary_.WinCampSpecified;
			if (winCampSpecified)
			{
				string winCamp = pBGameSummary_.WinCamp;
				bool flag6 = winCamp != null;
				if (flag6)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
					ProtoWriter.WriteString(winCamp, protoWriter);
				}
			}
			bool campAKillsSpecified = pBGameSummary_.CampAKillsSpecified;
			if (campAKillsSpecified)
			{
				int campAKills = pBGameSummary_.CampAKills;
				// Kill counts are int32 varints. Because they are gated by flags, a count of 0 is
				// still written when its flag is set.
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(campAKills, protoWriter);
			}
			bool campBKillsSpecified = pBGameSummary_.CampBKillsSpecified;
			if (campBKillsSpecified)
			{
				int campBKills = pBGameSummary_.CampBKills;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(campBKills, protoWriter);
			}
			bool gameDurationSpecified = pBGameSummary_.GameDurationSpecified;
			if (gameDurationSpecified)
			{
				// The long fields go out as int64 varints. A value below 128 fits in one byte and
				// larger values need more, e.g. 300 encodes as 0xAC 0x02.
				long gameDuration = pBGameSummary_.GameDuration;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt64(gameDuration, protoWriter);
			}
			bool endTimeSpecified = pBGameSummary_.EndTimeSpecified;
			if (endTimeSpecified)
			{
				long endTime = pBGameSummary_.EndTime;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt64(endTime, protoWriter);
			}
			ProtoWriter.AppendExtensionData(pBGameSummary_, protoWriter);
		}

		/// <summary>
		/// Same rules as the other reads, but it dispatches with a switch over field numbers 1 to
		/// 9. The default branch stores anything else, including 999, as extension data, since this
		/// type has no CmdDesc.
		/// </summary>
		private static PBGameSummary Read(PBGameSummary pBGameSummary_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = pBGameSummary_ == null;
					if (flag)
					{
						PBGameSummary pBGameSummary = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary, protoReader);
						pBGameSummary_ = pBGameSummary;
					}
					// A null string keeps the previous GameId, while GameIdSpecified still records
					// that the field arrived.
					string text = protoReader.ReadString();
					bool flag2 = text != null;
					if (flag2)
					{
						pBGameSummary_.GameId = text;
					}
					pBGameSummary_.GameIdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag3 = pBGameSummary_ == null;
					if (flag3)
					{
						PBGameSummary pBGameSummary2 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary2, protoReader);
						pBGameSummary_ = pBGameSummary2;
					}
					string text2 = protoReader.ReadString();
					bool flag4 = text2 != null;
					if (flag4)
					{
						pBGameSummary_.VideoName = text2;
					}
					pBGameSummary_.VideoNameSpecified = true;
					break;
				}
				case 3:
				{
					bool flag5 = pBGameSummary_ == null;
					if (flag5)
					{
						PBGameSummary pBGameSummary3 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary3, protoReader);
						pBGameSummary_ = pBGameSummary3;
					}
					// Players are appended to the list taken from CampAPlayers, or to a new list
					// if it is null.
					List<PBNickNameHero> list = pBGameSummary_.CampAPlayers;
					bool flag6 = list == null;
					if (flag6)
					{
						list = new List<PBNickNameHero>();
					}
					// Consecutive field-3 records are read in one do-while run. A field-4 header
					// stops it and is then handled by the next pass of the outer loop.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each player is read into a fresh PBNickNameHero, bounded by its own
						// sub-item token.
						PBNickNameHero pBNickNameHero = Read((PBNickNameHero)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(pBNickNameHero);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4:
				{
					bool flag7 = pBGameSummary_ == null;
					if (flag7)
					{
						PBGameSummary pBGameSummary4 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary4, protoReader);
						pBGameSummary_ = pBGameSummary4;
					}
					// Handled like camp A, but under field 4 and with the CampBPlayers list.
					List<PBNickNameHero> campBPlayers = pBGameSummary_.CampBPlayers;
					bool flag8 = campBPlayers == null;
					if (flag8)
					{
						campBPlayers = new List<PBNickNameHero>();
					}
					int fieldNumber2 = protoReader.FieldNumber;
					do
					{
						SubItemToken token2 = ProtoReader.StartSubItem(protoReader);
						PBNickNameHero pBNickNameHero2 = Read((PBNickNameHero)null, protoReader);
						ProtoReader.EndSubItem(token2, protoReader);
						campBPlayers.Add(pBNickNameHero2);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber2));
					break;
				}
				case 5:
				{
					bool flag9 = pBGameSummary_ == null;
					if (flag9)
					{
						PBGameSummary pBGameSummary5 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary5, protoReader);
						pBGameSummary_ = pBGameSummary5;
					}
					string text3 = protoReader.ReadString();
					bool flag10 = text3 != null;
					if (flag10)
					{
						pBGameSummary_.WinCamp = text3;
					}
					pBGameSummary_.WinCampSpecified = true;
					break;
				}
				case 6:
				{
					bool flag11 = pBGameSummary_ == null;
					if (flag11)
					{
						PBGameSummary pBGameSummary6 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary6, protoReader);
						pBGameSummary_ = pBGameSummary6;
					}
					int num2 = protoReader.ReadInt32();
					pBGameSummary_.CampAKills = num2;
					pBGameSummary_.CampAKillsSpecified = true;
					break;
				}
				case 7:
				{
					bool flag12 = pBGameSummary_ == null;
					if (flag12)
					{
						PBGameSummary pBGameSummary7 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary7, protoReader);
						pBGameSummary_ = pBGameSummary7;
					}
					int num3 = protoReader.ReadInt32();
					pBGameSummary_.CampBKills = num3;
					pBGameSummary_.CampBKillsSpecified = true;
					break;
				}
				case 8:
				{
					bool flag13 = pBGameSummary_ == null;
					if (flag13)
					{
						PBGameSummary pBGameSummary8 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary8, protoReader);
						pBGameSummary_ = pBGameSummary8;
					}
					// GameDuration and EndTime are read as int64, matching the WriteInt64 calls
					// above, so values beyond the int32 range survive the round trip.
					long num4 = protoReader.ReadInt64();
					pBGameSummary_.GameDuration = num4;
					pBGameSummary_.GameDurationSpecified = true;
					break;
				}
				case 9:
				{
					bool flag14 = pBGameSummary_ == null;
					if (flag14)
					{
						PBGameSummary pBGameSummary9 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary9, protoReader);
						pBGameSummary_ = pBGameSummary9;
					}
					long num5 = protoReader.ReadInt64();
					pBGameSummary_.EndTime = num5;
					pBGameSummary_.EndTimeSpecified = true;
					break;
				}
				// Any field number outside 1 to 9 lands here and is preserved rather than skipped.
				default:
				{
					bool flag15 = pBGameSummary_ == null;
					if (flag15)
					{
						PBGameSummary pBGameSummary10 = new PBGameSummary();
						ProtoReader.NoteObject(pBGameSummary10, protoReader);
						pBGameSummary_ = pBGameSummary10;
					}
					protoReader.AppendExtensionData(pBGameSummary_);
					break;
				}
				}
			}
			bool flag16 = pBGameSummary_ == null;
			if (flag16)
			{
				PBGameSummary pBGameSummary11 = new PBGameSummary();
				ProtoReader.NoteObject(pBGameSummary11, protoReader);
				pBGameSummary_ = pBGameSummary11;
			}
			return pBGameSummary_;
		}


		/// <summary>
		/// Writes Cmd (1), Name (2) and CmdDesc (999), each only when its Specified flag is set
		/// and, for strings, when the value is non-null.
		/// </summary>
		private static void Write(PBGameViewRequest pBGameViewRequest_, ProtoWriter protoWriter)
		{
			bool flag = pBGameViewRequest_.GetType() != typeof(PBGameViewRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameViewRequest), pBGameViewRequest_.GetType());
			}
			bool cmdSpecified = pBGameViewRequest_.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = pBGameViewRequest_.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cmd, protoWriter);
			}
			bool nameSpecified = pBGameViewRequest_.NameSpecified;
			if (nameSpecified)
			{
				string name = pBGameViewRequest_.Name;
				bool flag2 = name != null;
				if (flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					// Here Name is a single string, unlike the repeated Name list read into
					// PBGameOverResponse.
					ProtoWriter.WriteString(name, protoWriter);
				}
			}
			bool cmdDescSpecified = pBGameViewRequest_.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = pBGameViewRequest_.CmdDesc;
				bool flag3 = cmdDesc != null;
				if (flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, protoWriter);
					ProtoWriter.WriteString(cmdDesc, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(pBGameViewRequest_, protoWriter);
		}

		/// <summary>
		/// Reads Cmd, Name and CmdDesc back, setting each Specified flag as the field arrives. A
		/// null string leaves the old value but still sets the flag.
		/// </summary>
		private static PBGameViewRequest Read(PBGameViewRequest pBGameViewRequest_, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				bool flag = num != 1;
				if (flag)
				{
					bool flag2 = num != 2;
					if (flag2)
					{
						bool flag3 = num != 999;
						if (flag3)
						{
							bool flag4 = pBGameViewRequest_ == null;
							if (flag4)
							{
								PBGameViewRequest pBGameViewRequest = new PBGameViewRequest();
								ProtoReader.NoteObject(pBGameViewRequest, protoReader);
								pBGameViewRequest_ = pBGameViewRequest;
							}
							// Unknown fields, including ones a newer sender may add, are stored
							// and can be emitted again by the writer above.
							protoReader.AppendExtensionData(pBGameViewRequest_);
						}
						else
						{
							bool flag5 = pBGameViewRequest_ == null;
							if (flag5)
							{
								PBGameViewRequest pBGameViewRequest2 = new PBGameViewRequest();
								ProtoReader.NoteObject(pBGameViewRequest2, protoReader);
								pBGameViewRequest_ = pBGameViewRequest2;
							}
							string text = protoReader.ReadString();
							bool flag6 = text != null;
							if (flag6)
							{
								pBGameViewRequest_.CmdDesc = text;
							}
							pBGameViewRequest_.CmdDescSpecified = true;
						}
					}
					else
					{
						bool flag7 = pBGameViewRequest_ == null;
						if (flag7)
						{
							PBGameViewRequest pBGameViewRequest3 = new PBGameViewRequest();
							ProtoReader.NoteObject(pBGameViewRequest3, protoReader);
							pBGameViewRequest_ = pBGameViewRequest3;
						}
						string text2 = protoReader.ReadString();
						bool flag8 = text2 != null;
						if (flag8)
						{
							pBGameViewRequest_.Name = text2;
						}
						pBGameViewRequest_.NameSpecified = true;
					}
				}
				else
				{
					bool flag9 = pBGameViewRequest_ == null;
					if (flag9)
					{
						PBGameViewRequest pBGameViewRequest4 = new PBGameViewRequest();
						ProtoReader.NoteObject(pBGameViewRequest4, protoReader);
						pBGameViewRequest_ = pBGameViewRequest4;
					}
					int num2 = protoReader.ReadInt32();
					pBGameViewRequest_.Cmd = num2;
					pBGameViewRequest_.CmdSpecified = true;
				}
			}
			bool flag10 = pBGameViewRequest_ == null;
			if (flag10)
			{
				PBGameViewRequest pBGameViewRequest5 = new PBGameViewRequest();
				ProtoReader.NoteObject(pBGameViewRequest5, protoReader);
				pBGameViewRequest_ = pBGameViewRequest5;
			}
			return pBGameViewRequest_;
		}

		/// <summary>
		/// Writes Cmd, MapId, Stage, OrderNum, three optional nested PBMessage values, two repeated
		/// PBClientMsg lists, IsLast, a nested PBGameSummary, a nested
		/// PBChangeStatisticalPanelResponse, CmdDesc and the extensions. Fields go out in the order
		/// 1 to 12 and then 999.
		/// </summary>
		private static void Write(PBGameViewResponse pBGameViewResponse_, ProtoWriter protoWriter)
		{
			bool flag = pBGameViewResponse_.GetType() != typeof(PBGameViewResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameViewResponse), pBGameViewResponse_.GetType());
			}
			bool cmdSpecified = pBGameViewResponse_.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = pBGameViewResponse_.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cmd, protoWriter);
			}
			// MapId has no Specified flag and is written whenever it is non-null.
			string mapId = pBGameViewResponse_.MapId;
			bool flag2 = mapId != null;
			if (flag2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(mapId, protoWriter);
			}
			// Stage and OrderNum have no Specified flag and are written even when 0, as keys 0x18
			// and 0x20 each followed by the value.
			int stage = pBGameViewResponse_.Stage;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(stage, protoWriter);
			int orderNum = pBGameViewResponse_.OrderNum;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(orderNum, protoWriter);
			// LoadingResp, StartResp and RoomInfo are all PBMessage and are told apart only by
			// field numbers 5, 6 and 7. A null one is left out entirely.
			PBMessage loadingResp = pBGameViewResponse_.LoadingResp;
			bool flag3 = loadingResp != null;
			if (flag3)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(loadingResp, protoWriter);
				// The PBMessage overload writes the nested content between the start and end
				// tokens, which is what gives this field its length prefix.
				Write(loadingResp, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
			PBMessage startResp = pBGameViewResponse_.StartResp;
			bool flag4 = startResp != null;
			if (flag4)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
				SubItemToken token2 = ProtoWriter.StartSubItem(startResp, protoWriter);
				Write(startResp, protoWriter);
				ProtoWriter.EndSubItem(token2, protoWriter);
			}
			PBMessage roomInfo = pBGameViewResponse_.RoomInfo;
			bool flag5 = roomInfo != null;
			if (flag5)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, protoWriter);
				SubItemToken token3 = ProtoWriter.StartSubItem(roomInfo, protoWriter);
				Write(roomInfo, protoWriter);
				ProtoWriter.EndSubItem(token3, protoWriter);
			}
			// LoadingMsgList and PlayingMsgList share the PBClientMsg element type and differ only
			// by field number, 8 versus 9. Each element becomes its own length-delimited record.
			List<PBClientMsg> loadingMsgList = pBGameViewResponse_.LoadingMsgList;
			bool flag6 = loadingMsgList != null;
			if (flag6)
			{
				List<PBClientMsg> list = loadingMsgList;
				for (int i = 0; i < list.Count; i++)
				{
					PBClientMsg pBClientMsg = list[i];
					ProtoWriter.WriteFieldHeader(8, WireType.String, protoWriter);
					SubItemToken token4 = ProtoWriter.StartSubItem(pBClientMsg, protoWriter);
					Write(pBClientMsg, protoWriter);
					ProtoWriter.EndSubItem(token4, protoWriter);
				}
			}
			List<PBClientMsg> playingMsgList = pBGameViewResponse_.PlayingMsgList;
			bool flag7 = playingMsgList != null;
			if (flag7)
			{
				List<PBClientMsg> list2 = playingMsgList;
				for (int j = 0; j < list2.Count; j++)
				{
					PBClientMsg pBClientMsg2 = list2[j];
					ProtoWriter.WriteFieldHeader(9, WireType.String, protoWriter);
					SubItemToken token5 = ProtoWriter.StartSubItem(pBClientMsg2, protoWriter);
					Write(pBClientMsg2, protoWriter);
					ProtoWriter.EndSubItem(token5, protoWriter);
				}
			}
			bool isLastSpecified = pBGameViewResponse_.IsLastSpecified;
			if (isLastSpecified)
			{
				bool isLast = pBGameViewResponse_.IsLast;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, protoWriter);
				// A boolean goes out as a one-byte varint, 1 for true and 0 for false, after key
				// 0x50 (field 10, varint).
				ProtoWriter.WriteBoolean(isLast, protoWriter);
			}
			PBGameSummary summary = pBGameViewResponse_.Summary;
			bool flag8 = summary != null;
			if (flag8)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, protoWriter);
				SubItemToken token6 = ProtoWriter.StartSubItem(summary, protoWriter);
				// Calls the PBGameSummary writer above, so the summary's own camp lists nest one
				// level deeper inside this length-delimited field.
				Write(summary, protoWriter);
				ProtoWriter.EndSubItem(token6, protoWriter);
			}
			PBChangeStatisticalPanelResponse statistic = pBGameViewResponse_.Statistic;
			bool flag9 = statistic != null;
			if (flag9)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, protoWriter);
				SubItemToken token7 = ProtoWriter.StartSubItem(statistic, protoWriter);
				// The statistics panel is written through the PBChangeStatisticalPanelResponse
				// overload as field 12 and is skipped when null.
				Write(statistic, protoWriter);
				ProtoWriter.EndSubItem(token7, protoWriter);
			}
			bool cmdDescSpecified = pBGameViewResponse_.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = pBGameViewResponse_.CmdDesc;
				bool flag10 = cmdDesc != null;
				if (flag10)
				{
					// CmdDesc keeps field 999 here as in the other messages, so it always follows
					// the numbered fields on the wire.
					ProtoWriter.WriteFieldHeader(999, WireType.String, protoWriter);
					ProtoWriter.WriteString(cmdDesc, protoWriter);
				}
			}
			// Extension data comes last, after CmdDesc, so any fields stored by a read of this
			// object follow the known ones.
			ProtoWriter.AppendExtensionData(pBGameViewResponse_, protoWriter);
		}
	}
}
