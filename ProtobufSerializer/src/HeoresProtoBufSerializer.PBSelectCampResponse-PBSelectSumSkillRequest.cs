/*
 * Converts a family of selection request and response messages to and from the protocol buffer
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write rejects subclasses,
 * then emits fields in ascending number order: 1, the message's own fields, then 999. Fields with
 * a Specified flag are emitted only when that flag is set, and strings also only when non-null.
 * Each Read loops over field headers, creates the target object when the first field arrives, and
 * keeps unknown fields as extension data that Write appends back. Responses carry a nested
 * PBUserGameData, which both sides bracket as a length-delimited sub-item through the matching
 * overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Protobuf
{
	public sealed partial class HeoresProtoBufSerializer : TypeModel
	{
		private static void Write(PBSelectCampResponse obj, ProtoWriter writer)
		{
			// An exact type match is required because only this type's fields are written. A
			// subclass instance throws here before any byte reaches the writer, so extra subclass
			// state is never silently dropped.
			bool flag = obj.GetType() != typeof(PBSelectCampResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectCampResponse), obj.GetType());
			}
			// Presence is decided by the flag, not the value. With CmdSpecified true and Cmd 0,
			// the field is still written as varint field 1. With the flag false, nothing is
			// written even if Cmd is non-zero.
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool nameSpecified = obj.NameSpecified;
			if (nameSpecified)
			{
				string name = obj.Name;
				// A set flag is not enough on its own. With NameSpecified true but Name null, no
				// field 2 appears on the wire, and a reader would leave NameSpecified false.
				bool flag2 = name == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(name, writer);
				}
			}
			bool campSpecified = obj.CampSpecified;
			if (campSpecified)
			{
				string camp = obj.Camp;
				bool flag3 = camp == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(camp, writer);
				}
			}
			// Data has no Specified flag, so a non-null reference alone makes field 4 present. It
			// is written length-delimited, which is why WireType.String is used for a message
			// rather than a text value.
			PBUserGameData data = obj.Data;
			bool flag4 = data != null;
			if (flag4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// StartSubItem and EndSubItem must be paired around the nested Write so the writer
				// can fill in the sub-message length. Writing anything else between them would be
				// counted inside the nested message.
				SubItemToken token = ProtoWriter.StartSubItem(data, writer);
				HeoresProtoBufSerializer.Write(data, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag5 = cmdDesc == null;
				if (!flag5)
				{
					// CmdDesc goes out last, as field 999 after field 4, which keeps the fields in
					// ascending order. The null check works the same way as for Name and Camp.
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Fields that Read stored through its default branch are written again here. A message
			// with unknown fields therefore round-trips with those fields intact, placed after all
			// known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static PBSelectCampResponse Read(PBSelectCampResponse obj, ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. A nested call therefore stops at its own sub-item boundary rather than at
			// the end of the stream.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// When the caller passes null, the instance is created lazily on the first
					// field. NoteObject registers it with the reader before any field is assigned.
					// Every case repeats this check because any field number can arrive first.
					bool flag = obj == null;
					if (flag)
					{
						PBSelectCampResponse pbselectCampResponse = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse, reader);
						obj = pbselectCampResponse;
					}
					// A later field 1 overwrites an earlier one, so the last value on the wire
					// wins.
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectCampResponse pbselectCampResponse2 = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse2, reader);
						obj = pbselectCampResponse2;
					}
					// The flag is set even when the string is not assigned. An empty string is
					// non-null, so it both replaces Name and marks it present.
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.Name = s;
					}
					obj.NameSpecified = true;
					break;
				}
				case 3:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectCampResponse pbselectCampResponse3 = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse3, reader);
						obj = pbselectCampResponse3;
					}
					// This case follows the same rule as field 2: the last non-null value wins,
					// and CampSpecified becomes true once field 3 has been seen.
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.Camp = s2;
					}
					obj.CampSpecified = true;
					break;
				}
				case 4:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectCampResponse pbselectCampResponse4 = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse4, reader);
						obj = pbselectCampResponse4;
					}
					// The current Data is handed to the nested Read so it can fill the existing
					// instance. A repeated field 4 then merges into the same object instead of
					// replacing it, and a null result leaves Data unchanged.
					PBUserGameData pbuserGameData = obj.Data;
					// The token from StartSubItem must go to EndSubItem after the nested Read. It
					// limits the nested loop to the sub-message's declared length and moves the
					// reader past it.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBUserGameData pbuserGameData2 = HeoresProtoBufSerializer.Read(pbuserGameData, reader);
					ProtoReader.EndSubItem(token, reader);
					bool flag7 = pbuserGameData2 != null;
					if (flag7)
					{
						obj.Data = pbuserGameData2;
					}
					break;
				}
				case 999:
				{
					bool flag8 = obj == null;
					if (flag8)
					{
						PBSelectCampResponse pbselectCampResponse5 = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse5, reader);
						obj = pbselectCampResponse5;
					}
					// Field 999 is read like the other strings, and CmdDescSpecified is set
					// whenever the field appears.
					string s3 = reader.ReadString();
					bool flag9 = s3 != null;
					if (flag9)
					{
						obj.CmdDesc = s3;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				// Any field number not listed is kept as extension data on obj rather than
				// skipped. The object must exist first, because the data is attached to that
				// instance.
				default:
				{
					bool flag10 = obj == null;
					if (flag10)
					{
						PBSelectCampResponse pbselectCampResponse6 = new PBSelectCampResponse();
						ProtoReader.NoteObject(pbselectCampResponse6, reader);
						obj = pbselectCampResponse6;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An input with no fields never enters the loop. It still returns a fresh, registered
			// instance, so callers receive an empty message rather than null.
			bool flag11 = obj == null;
			if (flag11)
			{
				PBSelectCampResponse pbselectCampResponse7 = new PBSelectCampResponse();
				ProtoReader.NoteObject(pbselectCampResponse7, reader);
				obj = pbselectCampResponse7;
			}
			return obj;
		}

		private static void Write(PBSelectHeroRequest obj, ProtoWriter writer)
		{
			// Same exact-type guard as the other Write overloads. A derived instance throws before
			// field 1 is written.
			bool flag = obj.GetType() != typeof(PBSelectHeroRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectHeroRequest), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			// Hero is field 2 here, with the same flag-and-null rule. A specified but null Hero
			// produces no field.
			bool heroSpecified = obj.HeroSpecified;
			if (heroSpecified)
			{
				string hero = obj.Hero;
				bool flag2 = hero == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(hero, writer);
				}
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag3 = cmdDesc == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Preserved unknown fields are appended after field 999, so on output they always
			// follow the known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static PBSelectHeroRequest Read(PBSelectHeroRequest obj, ProtoReader reader)
		{
			int num;
			// Same header loop as the other readers. Fields may arrive in any order, and each case
			// handles creating obj itself.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectHeroRequest pbselectHeroRequest = new PBSelectHeroRequest();
						ProtoReader.NoteObject(pbselectHeroRequest, reader);
						obj = pbselectHeroRequest;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectHeroRequest pbselectHeroRequest2 = new PBSelectHeroRequest();
						ProtoReader.NoteObject(pbselectHeroRequest2, reader);
						obj = pbselectHeroRequest2;
					}
					// A non-null string replaces Hero, and HeroSpecified becomes true once field 2
					// has been seen.
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.Hero = s;
					}
					obj.HeroSpecified = true;
					break;
				}
				case 999:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectHeroRequest pbselectHeroRequest3 = new PBSelectHeroRequest();
						ProtoReader.NoteObject(pbselectHeroRequest3, reader);
						obj = pbselectHeroRequest3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.CmdDesc = s2;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectHeroRequest pbselectHeroRequest4 = new PBSelectHeroRequest();
						ProtoReader.NoteObject(pbselectHeroRequest4, reader);
						obj = pbselectHeroRequest4;
					}
					// Unrecognised numbers, for example a field 3 sent to this request, are stored
					// rather than rejected.
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// This fallback covers the case of no fields at all, matching the other readers.
			bool flag7 = obj == null;
			if (flag7)
			{
				PBSelectHeroRequest pbselectHeroRequest5 = new PBSelectHeroRequest();
				ProtoReader.NoteObject(pbselectHeroRequest5, reader);
				obj = pbselectHeroRequest5;
			}
			return obj;
		}

		private static void Write(PBSelectHeroResponse obj, ProtoWriter writer)
		{
			// Exact-type guard for the hero response, which has more fields than its request:
			// Name, Hero, nested Data and a repeated list.
			bool flag = obj.GetType() != typeof(PBSelectHeroResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectHeroResponse), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool nameSpecified = obj.NameSpecified;
			if (nameSpecified)
			{
				string name = obj.Name;
				bool flag2 = name == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(name, writer);
				}
			}
			bool heroSpecified = obj.HeroSpecified;
			if (heroSpecified)
			{
				string hero = obj.Hero;
				bool flag3 = hero == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(hero, writer);
				}
			}
			// Data is written whenever it is non-null, following the same sub-item pattern as the
			// camp response.
			PBUserGameData data = obj.Data;
			bool flag4 = data != null;
			if (flag4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(data, writer);
				HeoresProtoBufSerializer.Write(data, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Each list element gets its own field 5 header, so the list is not written packed.
			// For example, ["a","b"] produces two separate field 5 records, and a null or empty
			// list produces none.
			List<string> whoseTurn = obj.WhoseTurn;
			bool flag5 = whoseTurn != null;
			if (flag5)
			{
				List<string> list = whoseTurn;
				int i = 0;
				// Count is read once before the loop, so the number of items written is fixed at
				// that moment.
				int count = list.Count;
				while (i < count)
				{
					string value = list[i];
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					ProtoWriter.WriteString(value, writer);
					i++;
				}
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag6 = cmdDesc == null;
				if (!flag6)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static PBSelectHeroResponse Read(PBSelectHeroResponse obj, ProtoReader reader)
		{
			int num;
			// Same loop structure, with one extra case for the repeated field 5.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectHeroResponse pbselectHeroResponse = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse, reader);
						obj = pbselectHeroResponse;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectHeroResponse pbselectHeroResponse2 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse2, reader);
						obj = pbselectHeroResponse2;
					}
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.Name = s;
					}
					obj.NameSpecified = true;
					break;
				}
				case 3:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectHeroResponse pbselectHeroResponse3 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse3, reader);
						obj = pbselectHeroResponse3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.Hero = s2;
					}
					obj.HeroSpecified = true;
					break;
				}
				case 4:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectHeroResponse pbselectHeroResponse4 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse4, reader);
						obj = pbselectHeroResponse4;
					}
					// Existing Data is passed in for merging, as in the camp response reader.
					PBUserGameData pbuserGameData = obj.Data;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBUserGameData pbuserGameData2 = HeoresProtoBufSerializer.Read(pbuserGameData, reader);
					ProtoReader.EndSubItem(token, reader);
					bool flag7 = pbuserGameData2 != null;
					if (flag7)
					{
						obj.Data = pbuserGameData2;
					}
					break;
				}
				case 5:
				{
					bool flag8 = obj == null;
					if (flag8)
					{
						PBSelectHeroResponse pbselectHeroResponse5 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse5, reader);
						obj = pbselectHeroResponse5;
					}
					// When WhoseTurn already holds a list, new strings are added after its
					// existing items rather than replacing them.
					List<string> whoseTurn = obj.WhoseTurn;
					bool flag9 = whoseTurn == null;
					if (flag9)
					{
						whoseTurn = new List<string>();
					}
					// The current field number is captured so the do-while can keep consuming
					// consecutive field 5 records. TryReadFieldHeader advances only when the next
					// header has that number and otherwise leaves the header for the outer loop.
					// For example, three back-to-back field 5 strings are all read in one pass
					// through this case.
					int fieldNumber = reader.FieldNumber;
					do
					{
						whoseTurn.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 999:
				{
					bool flag10 = obj == null;
					if (flag10)
					{
						PBSelectHeroResponse pbselectHeroResponse6 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse6, reader);
						obj = pbselectHeroResponse6;
					}
					// Field 999 follows the same string rule as in the other readers.
					string s3 = reader.ReadString();
					bool flag11 = s3 != null;
					if (flag11)
					{
						obj.CmdDesc = s3;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag12 = obj == null;
					if (flag12)
					{
						PBSelectHeroResponse pbselectHeroResponse7 = new PBSelectHeroResponse();
						ProtoReader.NoteObject(pbselectHeroResponse7, reader);
						obj = pbselectHeroResponse7;
					}
					// Unknown fields are kept as extension data so the Write overload can emit
					// them again.
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// With no fields read, a new registered instance is returned rather than null.
			bool flag13 = obj == null;
			if (flag13)
			{
				PBSelectHeroResponse pbselectHeroResponse8 = new PBSelectHeroResponse();
				ProtoReader.NoteObject(pbselectHeroResponse8, reader);
				obj = pbselectHeroResponse8;
			}
			return obj;
		}

		private static void Write(PBSelectInbornRequest obj, ProtoWriter writer)
		{
			// Exact-type guard for the inborn request, which carries field 1, InbornId as field 2,
			// and field 999.
			bool flag = obj.GetType() != typeof(PBSelectInbornRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectInbornRequest), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			// InbornId is written as field 2 only when its flag is set and its value is non-null.
			bool inbornIdSpecified = obj.InbornIdSpecified;
			if (inbornIdSpecified)
			{
				string inbornId = obj.InbornId;
				bool flag2 = inbornId == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(inbornId, writer);
				}
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag3 = cmdDesc == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The reader mirrors the writer's three known fields and keeps every other number as
		/// extension data.
		/// </summary>
		private static PBSelectInbornRequest Read(PBSelectInbornRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectInbornRequest pbselectInbornRequest = new PBSelectInbornRequest();
						ProtoReader.NoteObject(pbselectInbornRequest, reader);
						obj = pbselectInbornRequest;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectInbornRequest pbselectInbornRequest2 = new PBSelectInbornRequest();
						ProtoReader.NoteObject(pbselectInbornRequest2, reader);
						obj = pbselectInbornRequest2;
					}
					// A non-null string is assigned, and InbornIdSpecified becomes true whenever
					// field 2 appears.
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.InbornId = s;
					}
					obj.InbornIdSpecified = true;
					break;
				}
				case 999:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectInbornRequest pbselectInbornRequest3 = new PBSelectInbornRequest();
						ProtoReader.NoteObject(pbselectInbornRequest3, reader);
						obj = pbselectInbornRequest3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.CmdDesc = s2;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectInbornRequest pbselectInbornRequest4 = new PBSelectInbornRequest();
						ProtoReader.NoteObject(pbselectInbornRequest4, reader);
						obj = pbselectInbornRequest4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An empty input still yields a new instance.
			bool flag7 = obj == null;
			if (flag7)
			{
				PBSelectInbornRequest pbselectInbornRequest5 = new PBSelectInbornRequest();
				ProtoReader.NoteObject(pbselectInbornRequest5, reader);
				obj = pbselectInbornRequest5;
			}
			return obj;
		}

		private static void Write(PBSelectInbornResponse obj, ProtoWriter writer)
		{
			// The inborn response moves InbornId to field 3 and uses field 2 for FName, so field
			// numbers differ from the request for the same property name.
			bool flag = obj.GetType() != typeof(PBSelectInbornResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectInbornResponse), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool fNameSpecified = obj.FNameSpecified;
			if (fNameSpecified)
			{
				string fName = obj.FName;
				bool flag2 = fName == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(fName, writer);
				}
			}
			bool inbornIdSpecified = obj.InbornIdSpecified;
			if (inbornIdSpecified)
			{
				string inbornId = obj.InbornId;
				bool flag3 = inbornId == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(inbornId, writer);
				}
			}
			// The nested game data is again written as a length-prefixed sub-message under field
			// 4.
			PBUserGameData data = obj.Data;
			bool flag4 = data != null;
			if (flag4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(data, writer);
				HeoresProtoBufSerializer.Write(data, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag5 = cmdDesc == null;
				if (!flag5)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The reader mirrors the writer's field numbers: FName is 2, InbornId is 3, Data is 4 and
		/// CmdDesc is 999.
		/// </summary>
		private static PBSelectInbornResponse Read(PBSelectInbornResponse obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectInbornResponse pbselectInbornResponse = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse, reader);
						obj = pbselectInbornResponse;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectInbornResponse pbselectInbornResponse2 = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse2, reader);
						obj = pbselectInbornResponse2;
					}
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.FName = s;
					}
					obj.FNameSpecified = true;
					break;
				}
				case 3:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectInbornResponse pbselectInbornResponse3 = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse3, reader);
						obj = pbselectInbornResponse3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.InbornId = s2;
					}
					obj.InbornIdSpecified = true;
					break;
				}
				case 4:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectInbornResponse pbselectInbornResponse4 = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse4, reader);
						obj = pbselectInbornResponse4;
					}
					// Existing Data is merged into by the nested Read, and a null result keeps the
					// previous value.
					PBUserGameData pbuserGameData = obj.Data;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBUserGameData pbuserGameData2 = HeoresProtoBufSerializer.Read(pbuserGameData, reader);
					ProtoReader.EndSubItem(token, reader);
					bool flag7 = pbuserGameData2 != null;
					if (flag7)
					{
						obj.Data = pbuserGameData2;
					}
					break;
				}
				case 999:
				{
					bool flag8 = obj == null;
					if (flag8)
					{
						PBSelectInbornResponse pbselectInbornResponse5 = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse5, reader);
						obj = pbselectInbornResponse5;
					}
					string s3 = reader.ReadString();
					bool flag9 = s3 != null;
					if (flag9)
					{
						obj.CmdDesc = s3;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag10 = obj == null;
					if (flag10)
					{
						PBSelectInbornResponse pbselectInbornResponse6 = new PBSelectInbornResponse();
						ProtoReader.NoteObject(pbselectInbornResponse6, reader);
						obj = pbselectInbornResponse6;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			bool flag11 = obj == null;
			if (flag11)
			{
				PBSelectInbornResponse pbselectInbornResponse7 = new PBSelectInbornResponse();
				ProtoReader.NoteObject(pbselectInbornResponse7, reader);
				obj = pbselectInbornResponse7;
			}
			return obj;
		}

		private static void Write(PBSelectSkinRequest obj, ProtoWriter writer)
		{
			// Exact-type guard for the skin request, which puts SkinId at field 2.
			bool flag = obj.GetType() != typeof(PBSelectSkinRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectSkinRequest), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool skinIdSpecified = obj.SkinIdSpecified;
			if (skinIdSpecified)
			{
				string skinId = obj.SkinId;
				bool flag2 = skinId == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(skinId, writer);
				}
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag3 = cmdDesc == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The reader follows the same pattern: creates obj lazily, keeps the last value per field,
		/// and stores unknown fields.
		/// </summary>
		private static PBSelectSkinRequest Read(PBSelectSkinRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectSkinRequest pbselectSkinRequest = new PBSelectSkinRequest();
						ProtoReader.NoteObject(pbselectSkinRequest, reader);
						obj = pbselectSkinRequest;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectSkinRequest pbselectSkinRequest2 = new PBSelectSkinRequest();
						ProtoReader.NoteObject(pbselectSkinRequest2, reader);
						obj = pbselectSkinRequest2;
					}
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.SkinId = s;
					}
					obj.SkinIdSpecified = true;
					break;
				}
				case 999:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectSkinRequest pbselectSkinRequest3 = new PBSelectSkinRequest();
						ProtoReader.NoteObject(pbselectSkinRequest3, reader);
						obj = pbselectSkinRequest3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.CmdDesc = s2;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectSkinRequest pbselectSkinRequest4 = new PBSelectSkinRequest();
						ProtoReader.NoteObject(pbselectSkinRequest4, reader);
						obj = pbselectSkinRequest4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// With zero fields read, a fresh instance is returned.
			bool flag7 = obj == null;
			if (flag7)
			{
				PBSelectSkinRequest pbselectSkinRequest5 = new PBSelectSkinRequest();
				ProtoReader.NoteObject(pbselectSkinRequest5, reader);
				obj = pbselectSkinRequest5;
			}
			return obj;
		}

		private static void Write(PBSelectSkinResponse obj, ProtoWriter writer)
		{
			// The skin response matches the inborn response layout, with SkinId in place of
			// InbornId at field 3.
			bool flag = obj.GetType() != typeof(PBSelectSkinResponse);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectSkinResponse), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool fNameSpecified = obj.FNameSpecified;
			if (fNameSpecified)
			{
				string fName = obj.FName;
				bool flag2 = fName == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(fName, writer);
				}
			}
			bool skinIdSpecified = obj.SkinIdSpecified;
			if (skinIdSpecified)
			{
				string skinId = obj.SkinId;
				bool flag3 = skinId == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(skinId, writer);
				}
			}
			PBUserGameData data = obj.Data;
			bool flag4 = data != null;
			if (flag4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(data, writer);
				HeoresProtoBufSerializer.Write(data, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag5 = cmdDesc == null;
				if (!flag5)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The reader decodes fields 1, 2, 3, 4 and 999, and keeps everything else as extension
		/// data.
		/// </summary>
		private static PBSelectSkinResponse Read(PBSelectSkinResponse obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					bool flag = obj == null;
					if (flag)
					{
						PBSelectSkinResponse pbselectSkinResponse = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse, reader);
						obj = pbselectSkinResponse;
					}
					int cmd = reader.ReadInt32();
					obj.Cmd = cmd;
					obj.CmdSpecified = true;
					break;
				}
				case 2:
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBSelectSkinResponse pbselectSkinResponse2 = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse2, reader);
						obj = pbselectSkinResponse2;
					}
					string s = reader.ReadString();
					bool flag3 = s != null;
					if (flag3)
					{
						obj.FName = s;
					}
					obj.FNameSpecified = true;
					break;
				}
				case 3:
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBSelectSkinResponse pbselectSkinResponse3 = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse3, reader);
						obj = pbselectSkinResponse3;
					}
					string s2 = reader.ReadString();
					bool flag5 = s2 != null;
					if (flag5)
					{
						obj.SkinId = s2;
					}
					obj.SkinIdSpecified = true;
					break;
				}
				case 4:
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBSelectSkinResponse pbselectSkinResponse4 = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse4, reader);
						obj = pbselectSkinResponse4;
					}
					// Passing the current Data lets a repeated field 4 merge into one instance.
					PBUserGameData pbuserGameData = obj.Data;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBUserGameData pbuserGameData2 = HeoresProtoBufSerializer.Read(pbuserGameData, reader);
					ProtoReader.EndSubItem(token, reader);
					bool flag7 = pbuserGameData2 != null;
					if (flag7)
					{
						obj.Data = pbuserGameData2;
					}
					break;
				}
				case 999:
				{
					bool flag8 = obj == null;
					if (flag8)
					{
						PBSelectSkinResponse pbselectSkinResponse5 = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse5, reader);
						obj = pbselectSkinResponse5;
					}
					string s3 = reader.ReadString();
					bool flag9 = s3 != null;
					if (flag9)
					{
						obj.CmdDesc = s3;
					}
					obj.CmdDescSpecified = true;
					break;
				}
				default:
				{
					bool flag10 = obj == null;
					if (flag10)
					{
						PBSelectSkinResponse pbselectSkinResponse6 = new PBSelectSkinResponse();
						ProtoReader.NoteObject(pbselectSkinResponse6, reader);
						obj = pbselectSkinResponse6;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An empty message still yields a non-null result.
			bool flag11 = obj == null;
			if (flag11)
			{
				PBSelectSkinResponse pbselectSkinResponse7 = new PBSelectSkinResponse();
				ProtoReader.NoteObject(pbselectSkinResponse7, reader);
				obj = pbselectSkinResponse7;
			}
			return obj;
		}

		private static void Write(PBSelectSumSkillRequest obj, ProtoWriter writer)
		{
			// Exact-type guard for the sum-skill request, which has a second integer field.
			bool flag = obj.GetType() != typeof(PBSelectSumSkillRequest);
			if (flag)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PBSelectSumSkillRequest), obj.GetType());
			}
			bool cmdSpecified = obj.CmdSpecified;
			if (cmdSpecified)
			{
				int cmd = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cmd, writer);
			}
			bool skillIdSpecified = obj.SkillIdSpecified;
			if (skillIdSpecified)
			{
				string skillId = obj.SkillId;
				bool flag2 = skillId == null;
				if (!flag2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(skillId, writer);
				}
			}
			// Index is written as varint field 3 whenever IndexSpecified is true, including a
			// value of 0. A negative Index, like a negative Cmd, is sign-extended by the int32
			// varint encoding and takes ten bytes.
			bool indexSpecified = obj.IndexSpecified;
			if (indexSpecified)
			{
				int index = obj.Index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(index, writer);
			}
			bool cmdDescSpecified = obj.CmdDescSpecified;
			if (cmdDescSpecified)
			{
				string cmdDesc = obj.CmdDesc;
				bool flag3 = cmdDesc == null;
				if (!flag3)
				{
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer);
					ProtoWriter.WriteString(cmdDesc, writer);
				}
			}
			// Preserved unknown fields are written after field 999, as in every other Write
			// overload.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
