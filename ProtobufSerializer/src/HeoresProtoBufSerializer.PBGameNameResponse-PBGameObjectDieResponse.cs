/*
 * Converts several game response messages to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write overload emits a field only when its
 * Specified flag is set and, for strings, only when the value is non-null. It then appends any
 * stored extension data so unknown fields survive a round trip. Each Read overload loops over
 * field headers until the current message or sub-item ends, dispatching on field number. Nested
 * messages recurse into the matching overloads between StartSubItem and EndSubItem, so the
 * reader's and writer's length bookkeeping stays balanced.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace Protobuf
{
	public sealed partial class HeoresProtoBufSerializer : TypeModel
	{
		/// <summary>
		/// Decodes a PBGameNameResponse, merging into instance when one is passed and creating one
		/// lazily otherwise. Fields may arrive in any order; a field repeated on the wire
		/// overwrites the earlier value.
		/// </summary>
		private static PBGameNameResponse Read(PBGameNameResponse instance, ProtoReader source)
		{	// PBGameNameResponse
			int num;
			// ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which
			// ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The nested checks dispatch on field number: 1 is Cmd, 2 is GameId, 999 is
				// CmdDesc, and anything else goes to extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 999)
						{
							// Every branch creates the instance before touching it, so a caller
							// may pass null and still get an object back.
							if (instance == null)
							{
								PBGameNameResponse pBGameNameResponse = new PBGameNameResponse();
								// NoteObject registers the new object with the reader before its
								// fields are read, for protobuf-net's object-reference tracking.
								ProtoReader.NoteObject(pBGameNameResponse, source);
								instance = pBGameNameResponse;
							}
							// Unknown fields are copied into the instance's extension data rather
							// than skipped, so Write can emit them again later.
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								PBGameNameResponse pBGameNameResponse2 = new PBGameNameResponse();
								ProtoReader.NoteObject(pBGameNameResponse2, source);
								instance = pBGameNameResponse2;
							}
							string cmdDesc = source.ReadString();
							// A null string leaves the previous value in place, but the Specified
							// flag below is set regardless.
							if (cmdDesc != null)
							{
								instance.CmdDesc = cmdDesc;
							}
							// Setting the flag makes the matching Write emit field 999 again when
							// this object is re-serialized.
							instance.CmdDescSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							PBGameNameResponse pBGameNameResponse3 = new PBGameNameResponse();
							ProtoReader.NoteObject(pBGameNameResponse3, source);
							instance = pBGameNameResponse3;
						}
                        string gameId = source.ReadString();
						if (gameId != null)
						{
							instance.GameId = gameId;
						}
						instance.GameIdSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						PBGameNameResponse pBGameNameResponse4 = new PBGameNameResponse();
						ProtoReader.NoteObject(pBGameNameResponse4, source);
						instance = pBGameNameResponse4;
					}
					// Field 1 is a varint; for example its header byte is (1 << 3) | 0 = 8,
					// followed by the Cmd value.
					int cmd = source.ReadInt32();
					instance.Cmd = cmd;
					instance.CmdSpecified = true;
				}
			}
			// With empty input the loop never runs, so this guarantees a fresh default object is
			// returned instead of null.
			if (instance == null)
			{
				PBGameNameResponse pBGameNameResponse5 = new PBGameNameResponse();
				ProtoReader.NoteObject(pBGameNameResponse5, source);
				instance = pBGameNameResponse5;
			}
			return instance;
		}
		/// <summary>
		/// Encodes a PBGameNoticeResponse as fields 1 to 3 in ascending order, then 999, then
		/// extension data.
		/// </summary>
		private static void Write(PBGameNoticeResponse instance, ProtoWriter dest)
		{
			// Only the exact type is supported; a derived instance throws instead of silently
			// losing its extra members.
			if (instance.GetType() != typeof(PBGameNoticeResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameNoticeResponse), instance.GetType());
			}
			// Integer fields depend only on their Specified flag, so a Cmd of 0 is still written
			// when the flag is set.
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(cmd, dest);
			}
			if (instance.CountdownSpecified)
			{
				int countdown = instance.Countdown;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(countdown, dest);
			}
			if (instance.TotalSecondSpecified)
			{
				int totalSecond = instance.TotalSecond;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(totalSecond, dest);
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				// A Specified flag with a null CmdDesc writes nothing, so the reader sees this
				// field as absent.
				if (cmdDesc != null)
				{
					// Field 999 with wire type String has the tag (999 << 3) | 2 = 7994, encoded
					// as the two varint bytes 0xBA 0x3E.
					ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
					ProtoWriter.WriteString(cmdDesc, dest);
				}
			}
			// Extension data goes last, after all known fields, and holds whatever the reader
			// collected from unrecognised field numbers.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes a PBGameNoticeResponse in the same way: 1 Cmd, 2 Countdown, 3 TotalSecond, 999
		/// CmdDesc, anything else to extension data.
		/// </summary>
		private static PBGameNoticeResponse Read(PBGameNoticeResponse instance, ProtoReader source)
		{	// PBGameNoticeResponse
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 999)
							{
								if (instance == null)
								{
									PBGameNoticeResponse pBGameNoticeResponse = new PBGameNoticeResponse();
									ProtoReader.NoteObject(pBGameNoticeResponse, source);
									instance = pBGameNoticeResponse;
								}
								// The reader consumes the unknown field's payload here, so the
								// loop can continue at the next header.
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									PBGameNoticeResponse pBGameNoticeResponse2 = new PBGameNoticeResponse();
									ProtoReader.NoteObject(pBGameNoticeResponse2, source);
									instance = pBGameNoticeResponse2;
								}
								string cmdDesc = source.ReadString();
								if (cmdDesc != null)
								{
									instance.CmdDesc = cmdDesc;
								}
								instance.CmdDescSpecified = true;
							}
						}
						else
						{
							if (instance == null)
							{
								PBGameNoticeResponse pBGameNoticeResponse3 = new PBGameNoticeResponse();
								ProtoReader.NoteObject(pBGameNoticeResponse3, source);
								instance = pBGameNoticeResponse3;
							}
							// ReadInt32 decodes a varint; a negative value written by WriteInt32
							// takes ten bytes on the wire but still reads back as the original
							// int.
							int totalSecond = source.ReadInt32();
							instance.TotalSecond = totalSecond;
							instance.TotalSecondSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							PBGameNoticeResponse pBGameNoticeResponse4 = new PBGameNoticeResponse();
							ProtoReader.NoteObject(pBGameNoticeResponse4, source);
							instance = pBGameNoticeResponse4;
						}
						int countdown = source.ReadInt32();
						instance.Countdown = countdown;
						instance.CountdownSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						PBGameNoticeResponse pBGameNoticeResponse5 = new PBGameNoticeResponse();
						ProtoReader.NoteObject(pBGameNoticeResponse5, source);
						instance = pBGameNoticeResponse5;
					}
					int cmd = source.ReadInt32();
					instance.Cmd = cmd;
					instance.CmdSpecified = true;
				}
			}
			// An empty message still yields a new object, matching the other Read overloads.
			if (instance == null)
			{
				PBGameNoticeResponse pBGameNoticeResponse6 = new PBGameNoticeResponse();
				ProtoReader.NoteObject(pBGameNoticeResponse6, source);
				instance = pBGameNoticeResponse6;
			}
			return instance;
		}
		/// <summary>
		/// Encodes a PBGameobjAddResponse: scalar fields 1 to 4, nested messages 5 and 6, strings 7
		/// and 8, then 999 and extension data.
		/// </summary>
		private static void Write(PBGameobjAddResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(PBGameobjAddResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameobjAddResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(cmd, dest);
			}
			if (instance.NameSpecified)
			{
				string name = instance.Name;
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(name, dest);
				}
			}
			if (instance.ResourceidSpecified)
			{
				string resourceid = instance.Resourceid;
				if (resourceid != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(resourceid, dest);
				}
			}
			if (instance.ObjTypeSpecified)
			{
				int objType = instance.ObjType;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(objType, dest);
			}
			// Nested messages have no Specified flag, so being non-null is the only condition for
			// writing them.
			PBGameObjectProperty property = instance.Property;
			if (property != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested write so its length prefix can be
				// filled in. Field 5 uses the tag (5 << 3) | 2 = 42.
				SubItemToken token = ProtoWriter.StartSubItem(property, dest);
				// Overload resolution selects the PBGameObjectProperty Write, which serializes the
				// nested message's own fields.
				Write(property, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// OriginalProperty uses the same message type as Property, under field 6.
			PBGameObjectProperty originalProperty = instance.OriginalProperty;
			if (originalProperty != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(originalProperty, dest);
				Write(originalProperty, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			// Camp and Summoner follow the same pattern as the other strings: flag first, then a
			// null check.
			if (instance.CampSpecified)
			{
				string camp = instance.Camp;
				if (camp != null)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					ProtoWriter.WriteString(camp, dest);
				}
			}
			if (instance.SummonerSpecified)
			{
				string summoner = instance.Summoner;
				if (summoner != null)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					ProtoWriter.WriteString(summoner, dest);
				}
			}
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
					ProtoWriter.WriteString(cmdDesc, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes a PBGameobjAddResponse; the nine known field numbers are tested in a nested
		/// chain, with extension data as the fallback.
		/// </summary>
		private static PBGameobjAddResponse Read(PBGameobjAddResponse instance, ProtoReader source)
		{	// PBGameobjAddResponse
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
											if (num != 8)
											{
												// Any number other than 1 to 8 or 999 falls through
												// to extension data.
												if (num != 999)
												{
													if (instance == null)
													{
														PBGameobjAddResponse pBGameobjAddResponse = new PBGameobjAddResponse();
														ProtoReader.NoteObject(pBGameobjAddResponse, source);
														instance = pBGameobjAddResponse;
													}
													source.AppendExtensionData(instance);
												}
												else
												{
													if (instance == null)
													{
														PBGameobjAddResponse pBGameobjAddResponse2 = new PBGameobjAddResponse();
														ProtoReader.NoteObject(pBGameobjAddResponse2, source);
														instance = pBGameobjAddResponse2;
													}
													string cmdDesc = source.ReadString();
													if (cmdDesc != null)
													{
														instance.CmdDesc = cmdDesc;
													}
													instance.CmdDescSpecified = true;
												}
											}
											else
											{
												if (instance == null)
												{
													PBGameobjAddResponse pBGameobjAddResponse3 = new PBGameobjAddResponse();
													ProtoReader.NoteObject(pBGameobjAddResponse3, source);
													instance = pBGameobjAddResponse3;
												}
												string summoner = source.ReadString();
												if (summoner != null)
												{
													instance.Summoner = summoner;
												}
												instance.SummonerSpecified = true;
											}
										}
										else
										{
											if (instance == null)
											{
												PBGameobjAddResponse pBGameobjAddResponse4 = new PBGameobjAddResponse();
												ProtoReader.NoteObject(pBGameobjAddResponse4, source);
												instance = pBGameobjAddResponse4;
											}
											string camp = source.ReadString();
											if (camp != null)
											{
												instance.Camp = camp;
											}
											instance.CampSpecified = true;
										}
									}
									else
									{
										if (instance == null)
										{
											PBGameobjAddResponse pBGameobjAddResponse5 = new PBGameobjAddResponse();
											ProtoReader.NoteObject(pBGameobjAddResponse5, source);
											instance = pBGameobjAddResponse5;
										}
										// StartSubItem reads the length prefix and limits the
										// nested Read to that many bytes; EndSubItem restores the
										// outer limit.
										SubItemToken token2 = ProtoReader.StartSubItem(source);
										// The existing OriginalProperty is passed in, so a
										// repeated field 6 merges into the same object instead of
										// replacing it.
										PBGameObjectProperty pBGameObjectProperty = HeoresProtoBufSerializer.Read(instance.OriginalProperty, source);
										ProtoReader.EndSubItem(token2, source);
										PBGameObjectProperty pBGameObjectProperty2 = pBGameObjectProperty;
										// The property is replaced only by a non-null result,
										// which the nested Read always produces when it follows
										// the same pattern.
										if (pBGameObjectProperty2 != null)
										{
											instance.OriginalProperty = pBGameObjectProperty2;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										PBGameobjAddResponse pBGameobjAddResponse6 = new PBGameobjAddResponse();
										ProtoReader.NoteObject(pBGameobjAddResponse6, source);
										instance = pBGameobjAddResponse6;
									}
									SubItemToken token = ProtoReader.StartSubItem(source);
									// Field 5 uses the same merge-into-existing approach for
									// Property.
									PBGameObjectProperty pBGameObjectProperty3 = HeoresProtoBufSerializer.Read(instance.Property, source);
									ProtoReader.EndSubItem(token, source);
									PBGameObjectProperty pBGameObjectProperty4 = pBGameObjectProperty3;
									if (pBGameObjectProperty4 != null)
									{
										instance.Property = pBGameObjectProperty4;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									PBGameobjAddResponse pBGameobjAddResponse7 = new PBGameobjAddResponse();
									ProtoReader.NoteObject(pBGameobjAddResponse7, source);
									instance = pBGameobjAddResponse7;
								}
								// ObjType is a plain varint int, stored and flagged like Cmd.
								int objType = source.ReadInt32();
								instance.ObjType = objType;
								instance.ObjTypeSpecified = true;
							}
						}
						else
						{
							if (instance == null)
							{
								PBGameobjAddResponse pBGameobjAddResponse8 = new PBGameobjAddResponse();
								ProtoReader.NoteObject(pBGameobjAddResponse8, source);
								instance = pBGameobjAddResponse8;
							}
							string resourceid = source.ReadString();
							if (resourceid != null)
							{
								instance.Resourceid = resourceid;
							}
							instance.ResourceidSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							PBGameobjAddResponse pBGameobjAddResponse9 = new PBGameobjAddResponse();
							ProtoReader.NoteObject(pBGameobjAddResponse9, source);
							instance = pBGameobjAddResponse9;
						}
						string name = source.ReadString();
						if (name != null)
						{
							instance.Name = name;
						}
						instance.NameSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						PBGameobjAddResponse pBGameobjAddResponse10 = new PBGameobjAddResponse();
						ProtoReader.NoteObject(pBGameobjAddResponse10, source);
						instance = pBGameobjAddResponse10;
					}
					// Field 1 can appear anywhere in the stream; this dispatch does not depend on
					// field order.
					int cmd = source.ReadInt32();
					instance.Cmd = cmd;
					instance.CmdSpecified = true;
				}
			}
			// When no fields were read, an empty object is returned rather than null.
			if (instance == null)
			{
				PBGameobjAddResponse pBGameobjAddResponse11 = new PBGameobjAddResponse();
				ProtoReader.NoteObject(pBGameobjAddResponse11, source);
				instance = pBGameobjAddResponse11;
			}
			return instance;
		}
		/// <summary>
		/// Encodes a PBGameObjectDieResponse, including one repeated string field and two repeated
		/// nested-message fields.
		/// </summary>
		private static void Write(PBGameObjectDieResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(PBGameObjectDieResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBGameObjectDieResponse), instance.GetType());
			}
			if (instance.CmdSpecified)
			{
				int cmd = instance.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(cmd, dest);
			}
			if (instance.NameSpecified)
			{
				string name = instance.Name;
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(name, dest);
				}
			}
			if (instance.KillerSpecified)
			{
				string killer = instance.Killer;
				if (killer != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(killer, dest);
				}
			}
			// Repeated fields have no Specified flag; a null list writes nothing, and an empty
			// list also writes nothing.
			System.Collections.Generic.List<string> assists = instance.Assists;
			if (assists != null)
			{
				// Each element gets its own field-4 header, so three assists produce three
				// separate tagged strings, not one packed block.
				foreach (string current in assists)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					ProtoWriter.WriteString(current, dest);
				}
			}
			// GoldAdd entries are written as separate length-delimited sub-messages under field 5,
			// each with its own header.
			System.Collections.Generic.List<PBStringIntEntry> goldAdd = instance.GoldAdd;
			if (goldAdd != null)
			{
				foreach (PBStringIntEntry current2 in goldAdd)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					// Each entry gets its own sub-item token, so every element carries an
					// independent length prefix.
					SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			System.Collections.Generic.List<PBStringIntEntry> xpAdd = instance.XpAdd;
			if (xpAdd != null)
			{
				foreach (PBStringIntEntry current3 in xpAdd)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current3, dest);
					Write(current3, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			// CmdDesc is written after the repeated fields, keeping the field numbers in ascending
			// order.
			if (instance.CmdDescSpecified)
			{
				string cmdDesc = instance.CmdDesc;
				if (cmdDesc != null)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, dest);
					ProtoWriter.WriteString(cmdDesc, dest);
				}
			}
			// Unknown fields captured by Read are written back last.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes a PBGameObjectDieResponse; repeated fields 4, 5 and 6 are read in runs of
		/// consecutive headers with the same number.
		/// </summary>
		private static PBGameObjectDieResponse Read(PBGameObjectDieResponse instance, ProtoReader source)
		{	// PBGameObjectDieResponse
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
										// Every number not handled above, including gaps such as
										// 7, is kept as extension data.
										if (num != 999)
										{
											if (instance == null)
											{
												PBGameObjectDieResponse pBGameObjectDieResponse = new PBGameObjectDieResponse();
												ProtoReader.NoteObject(pBGameObjectDieResponse, source);
												instance = pBGameObjectDieResponse;
											}
											source.AppendExtensionData(instance);
										}
										else
										{
											if (instance == null)
											{
												PBGameObjectDieResponse pBGameObjectDieResponse2 = new PBGameObjectDieResponse();
												ProtoReader.NoteObject(pBGameObjectDieResponse2, source);
												instance = pBGameObjectDieResponse2;
											}
											string cmdDesc = source.ReadString();
											if (cmdDesc != null)
											{
												instance.CmdDesc = cmdDesc;
											}
											instance.CmdDescSpecified = true;
										}
									}
									else
									{
										if (instance == null)
										{
											PBGameObjectDieResponse pBGameObjectDieResponse3 = new PBGameObjectDieResponse();
											ProtoReader.NoteObject(pBGameObjectDieResponse3, source);
											instance = pBGameObjectDieResponse3;
										}
										// New entries are appended to the list obtained here, so
										// existing elements stay in front of the decoded ones.
										System.Collections.Generic.List<PBStringIntEntry> xpAdd = instance.XpAdd;
										if (xpAdd == null)
										{
											xpAdd = new System.Collections.Generic.List<PBStringIntEntry>();
										}
										// The current field number is captured so that
										// TryReadFieldHeader below continues only while the next
										// header repeats it.
										int fieldNumber = source.FieldNumber;
										do
										{
											SubItemToken token2 = ProtoReader.StartSubItem(source);
											// Passing null makes each element a new object rather
											// than a merge into an earlier entry.
											PBStringIntEntry pBStringIntEntry = HeoresProtoBufSerializer.Read((PBStringIntEntry)null, source);
											ProtoReader.EndSubItem(token2, source);
											PBStringIntEntry pBStringIntEntry2 = pBStringIntEntry;
											xpAdd.Add(pBStringIntEntry2);
										}
										while (source.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									if (instance == null)
									{
										PBGameObjectDieResponse pBGameObjectDieResponse4 = new PBGameObjectDieResponse();
										ProtoReader.NoteObject(pBGameObjectDieResponse4, source);
										instance = pBGameObjectDieResponse4;
									}
									// GoldAdd uses the same run-reading pattern as XpAdd, under
									// field 5.
									System.Collections.Generic.List<PBStringIntEntry> goldAdd = instance.GoldAdd;
									if (goldAdd == null)
									{
										goldAdd = new System.Collections.Generic.List<PBStringIntEntry>();
									}
									// When the next header has a different number,
									// TryReadFieldHeader leaves it unread for the outer loop to
									// dispatch.
									int fieldNumber2 = source.FieldNumber;
									do
									{
										SubItemToken token = ProtoReader.StartSubItem(source);
										// Each GoldAdd element is read within its own sub-item
										// bounds.
										PBStringIntEntry pBStringIntEntry3 = HeoresProtoBufSerializer.Read((PBStringIntEntry)null, source);
										ProtoReader.EndSubItem(token, source);
										PBStringIntEntry pBStringIntEntry4 = pBStringIntEntry3;
										goldAdd.Add(pBStringIntEntry4);
									}
									while (source.TryReadFieldHeader(fieldNumber2));
								}
							}
							else
							{
								if (instance == null)
								{
									PBGameObjectDieResponse pBGameObjectDieResponse5 = new PBGameObjectDieResponse();
									ProtoReader.NoteObject(pBGameObjectDieResponse5, source);
									instance = pBGameObjectDieResponse5;
								}
								// Assists are plain strings, so no sub-item bracketing is needed;
								// each occurrence is one length-prefixed string.
								System.Collections.Generic.List<string> assists = instance.Assists;
								if (assists == null)
								{
									assists = new System.Collections.Generic.List<string>();
								}
								// For example, three consecutive field-4 headers are consumed in
								// one pass of this do-while, adding three strings.
								int fieldNumber3 = source.FieldNumber;
								do
								{
									// The string is added as returned by ReadString, with no null
									// filter, unlike the single string fields.
									assists.Add(source.ReadString());
								}
								while (source.TryReadFieldHeader(fieldNumber3));
							}
						}
						else
						{
							if (instance == null)
							{
								PBGameObjectDieResponse pBGameObjectDieResponse6 = new PBGameObjectDieResponse();
								ProtoReader.NoteObject(pBGameObjectDieResponse6, source);
								instance = pBGameObjectDieResponse6;
							}
							// Killer follows the single-string rule: a null value is ignored, but
							// the flag is still set.
							string killer = source.ReadString();
							if (killer != null)
							{
								instance.Killer = killer;
							}
							instance.KillerSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							PBGameObjectDieResponse pBGameObjectDieResponse7 = new PBGameObjectDieResponse();
							ProtoReader.NoteObject(pBGameObjectDieResponse7, source);
							instance = pBGameObjectDieResponse7;
						}
						// Name is field 2, and the same null-then-flag rule applies.
						string name = source.ReadString();
						if (name != null)
						{
							instance.Name = name;
						}
						instance.NameSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						PBGameObjectDieResponse pBGameObjectDieResponse8 = new PBGameObjectDieResponse();
						ProtoReader.NoteObject(pBGameObjectDieResponse8, source);
						instance = pBGameObjectDieResponse8;
					}
					// Cmd is field 1, a varint read as a 32-bit int.
					int cmd = source.ReadInt32();
					instance.Cmd = cmd;
					instance.CmdSpecified = true;
				}
			}
			// An empty input produces a default instance, so callers never receive null from this
			// overload.
			if (instance == null)
			{
				PBGameObjectDieResponse pBGameObjectDieResponse9 = new PBGameObjectDieResponse();
				ProtoReader.NoteObject(pBGameObjectDieResponse9, source);
				instance = pBGameObjectDieResponse9;
			}
			return instance;
		}
	}
}
