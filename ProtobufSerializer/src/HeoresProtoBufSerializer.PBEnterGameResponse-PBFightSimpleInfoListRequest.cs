/*
 * Converts six message types to and from the protocol buffer wire format using protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each type has a static Write that emits its fields in
 * ascending field-number order and then any retained extension data, and a matching Read that
 * consumes field headers until the message ends. Each scalar field has a companion Specified flag
 * that decides whether Write emits it, and Read sets that flag when the field arrives. Two of the
 * types nest a message: PBEnterGameResponse carries PBUserGameData at field 2, and
 * PBFightAllInfoResponse carries PBFightBaseInfoProperty at field 3. Write and Read handle these
 * by calling the overload for the nested type inside a sub-item bracket. Field 999 carries CmdDesc
 * on every type except PBFightBaseInfoProperty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Compiler;
using ProtoBuf.Meta;

namespace Protobuf {
	public sealed partial class HeoresProtoBufSerializer : TypeModel {
		/// <summary>
		/// Writes Cmd as field 1, Data as field 2 and CmdDesc as field 999, in that order, and then
		/// any unknown fields kept from an earlier read; the Read below accepts these fields in any
		/// order.
		/// </summary>
		private static void Write(PBEnterGameResponse obj, ProtoWriter writer_of_provided_stream) {
			// The check compares exact runtime types, so an instance of a class derived from
			// PBEnterGameResponse is rejected with an exception instead of being written as the
			// base type.
			if (obj.GetType() != typeof (PBEnterGameResponse)) TypeModel.ThrowUnexpectedSubtype(typeof (PBEnterGameResponse), obj.GetType());
			// The flag alone decides whether Cmd is emitted, so a Cmd of 0 is still written when
			// flagged. For example, Cmd = 150 becomes header byte 0x08 ((1 << 3) | 0) followed by
			// the varint 0x96 0x01.
			if (obj.CmdSpecified) {
				int num = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			PBUserGameData data;
			// Data has no Specified flag, so it is written exactly when the reference is non-null
			// and left out of the output when null.
			if ((data = obj.Data) != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer_of_provided_stream);
				// StartSubItem opens a length-delimited block, and EndSubItem fills in the block's
				// length once the nested fields are written. Each token must be closed by its own
				// EndSubItem on the same writer, or the enclosing message ends up with a wrong
				// length.
				SubItemToken token = ProtoWriter.StartSubItem(data, writer_of_provided_stream);
				HeoresProtoBufSerializer.Write(data, writer_of_provided_stream);
				ProtoWriter.EndSubItem(token, writer_of_provided_stream);
			}
			// CmdDesc is written only when its flag is set and the string is non-null. Its header
			// (999 << 3) | 2 = 7994 takes two varint bytes.
			if (obj.CmdDescSpecified) {
				string str;
				if ((str = obj.CmdDesc) != null) {
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str, writer_of_provided_stream);
				}
			}
			// Writing extension data last sends field numbers this type does not handle back out
			// unchanged after the known fields. The cast means the message type must implement
			// IExtensible.
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Fills the given instance when one is passed, so fields merge into an existing object;
		/// otherwise a new object is created at the first field. The result is never null.
		/// </summary>
		private static PBEnterGameResponse Read(PBEnterGameResponse instance, ProtoReader reader_following_stream) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
			// ends the loop; any positive field number is dispatched below.
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						// Every case creates the instance lazily and registers it with the reader
						// through NoteObject before reading the field's value, so the reader knows
						// the object before any nested data is read.
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBEnterGameResponse()), reader_following_stream);
						int num3 = reader_following_stream.ReadInt32();
						instance.Cmd = num3;
						// Setting the flag here lets a message that was read and then written
						// again emit Cmd, even when the value read was 0.
						instance.CmdSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBEnterGameResponse()), reader_following_stream);
						PBUserGameData data;
						SubItemToken token = ProtoReader.StartSubItem(reader_following_stream);
						// The current Data is passed in, so a second field 2 in the stream merges
						// into the object built from the first occurrence instead of replacing it.
						PBUserGameData data2 = HeoresProtoBufSerializer.Read((data = instance.Data), reader_following_stream);
						ProtoReader.EndSubItem(token, reader_following_stream);
						PBUserGameData obj2 = data2;
						// A null result leaves the existing Data in place instead of clearing it.
						if (obj2 != null) instance.Data = obj2;
						break;
					case 999:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBEnterGameResponse()), reader_following_stream);
						string str = reader_following_stream.ReadString();
						if (str != null) instance.CmdDesc = str;
						// The flag is set whenever field 999 is present, while CmdDesc changes
						// only for a non-null string.
						instance.CmdDescSpecified = true;
						break;
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBEnterGameResponse()), reader_following_stream);
						// Any other field number is stored as extension data on the instance,
						// which the matching Write appends back to the output.
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			// A message with no fields, such as an empty sub-item, still yields a new empty
			// object, so callers never receive null.
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBEnterGameResponse()), reader_following_stream);
			return instance;
		}

		/// <summary>
		/// Writes Cmd as field 1, FName as field 2 and CmdDesc as field 999, then any retained
		/// extension data, following the same gating rules as the other Write methods.
		/// </summary>
		private static void Write(PBExitGameResponse obj, ProtoWriter writer_of_provided_stream) {
			if (obj.GetType() != typeof (PBExitGameResponse)) TypeModel.ThrowUnexpectedSubtype(typeof (PBExitGameResponse), obj.GetType());
			if (obj.CmdSpecified) {
				int num = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			// FName needs both its flag and a non-null value. A flagged null string writes nothing
			// and does not throw.
			if (obj.FNameSpecified) {
				string str;
				if ((str = obj.FName) != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str, writer_of_provided_stream);
				}
			}
			if (obj.CmdDescSpecified) {
				string str2;
				if ((str2 = obj.CmdDesc) != null) {
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str2, writer_of_provided_stream);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Reads fields 1, 2 and 999 into the given or a lazily created instance, keeps other field
		/// numbers as extension data, and always returns a non-null object.
		/// </summary>
		private static PBExitGameResponse Read(PBExitGameResponse instance, ProtoReader reader_following_stream) {
			int num;
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBExitGameResponse()), reader_following_stream);
						int num3 = reader_following_stream.ReadInt32();
						instance.Cmd = num3;
						instance.CmdSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBExitGameResponse()), reader_following_stream);
						// For a repeated field 2 the later string overwrites the earlier one,
						// which is the usual protobuf rule for scalar fields.
						string str = reader_following_stream.ReadString();
						if (str != null) instance.FName = str;
						instance.FNameSpecified = true;
						break;
					case 999:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBExitGameResponse()), reader_following_stream);
						// The str local declared in case 2 is reused here; each case assigns it
						// before reading, so no value carries over from another case.
						str = reader_following_stream.ReadString();
						if (str != null) instance.CmdDesc = str;
						instance.CmdDescSpecified = true;
						break;
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBExitGameResponse()), reader_following_stream);
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBExitGameResponse()), reader_following_stream);
			return instance;
		}

		/// <summary>
		/// Writes Cmd as field 1, GameId as field 2 and CmdDesc as field 999, then retained
		/// extension data. Each field appears only when its Specified flag is set and, for strings,
		/// the value is non-null.
		/// </summary>
		private static void Write(PBFightAllInfoRequest obj, ProtoWriter writer_of_provided_stream) {
			if (obj.GetType() != typeof (PBFightAllInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof (PBFightAllInfoRequest), obj.GetType());
			if (obj.CmdSpecified) {
				int num = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			if (obj.GameIdSpecified) {
				string str;
				// GameId is length-delimited (wire type 2); an empty but non-null string is still
				// written, as a header followed by a zero length byte.
				if ((str = obj.GameId) != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str, writer_of_provided_stream);
				}
			}
			if (obj.CmdDescSpecified) {
				string str2;
				if ((str2 = obj.CmdDesc) != null) {
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str2, writer_of_provided_stream);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Mirrors the Write above. A stream holding only field 2 gives an instance with
		/// GameIdSpecified true, while CmdSpecified and CmdDescSpecified keep whatever the instance
		/// held before, or their defaults for a new instance.
		/// </summary>
		private static PBFightAllInfoRequest Read(PBFightAllInfoRequest instance, ProtoReader reader_following_stream) {
			int num;
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoRequest()), reader_following_stream);
						int num3 = reader_following_stream.ReadInt32();
						instance.Cmd = num3;
						instance.CmdSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoRequest()), reader_following_stream);
						string str = reader_following_stream.ReadString();
						if (str != null) instance.GameId = str;
						instance.GameIdSpecified = true;
						break;
					case 999:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoRequest()), reader_following_stream);
						str = reader_following_stream.ReadString();
						if (str != null) instance.CmdDesc = str;
						instance.CmdDescSpecified = true;
						break;
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoRequest()), reader_following_stream);
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoRequest()), reader_following_stream);
			return instance;
		}

		/// <summary>
		/// Writes Cmd as field 1, GameId as field 2, Info as a nested message at field 3 and
		/// CmdDesc as field 999, then retained extension data.
		/// </summary>
		private static void Write(PBFightAllInfoResponse obj, ProtoWriter writer_of_provided_stream) {
			if (obj.GetType() != typeof (PBFightAllInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof (PBFightAllInfoResponse), obj.GetType());
			if (obj.CmdSpecified) {
				int num = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			if (obj.GameIdSpecified) {
				string str;
				if ((str = obj.GameId) != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str, writer_of_provided_stream);
				}
			}
			PBFightBaseInfoProperty info;
			// Like Data in PBEnterGameResponse, Info has no Specified flag and is left out of the
			// output when null.
			if ((info = obj.Info) != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer_of_provided_stream);
				// The nested statistics message goes through the PBFightBaseInfoProperty overload
				// of Write, inside a length-delimited block that EndSubItem closes.
				SubItemToken token = ProtoWriter.StartSubItem(info, writer_of_provided_stream);
				HeoresProtoBufSerializer.Write(info, writer_of_provided_stream);
				ProtoWriter.EndSubItem(token, writer_of_provided_stream);
			}
			if (obj.CmdDescSpecified) {
				string str2;
				if ((str2 = obj.CmdDesc) != null) {
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str2, writer_of_provided_stream);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Reads fields 1, 2, 3 and 999 into the given or a new instance. Field 3 is read as a
		/// sub-item through the PBFightBaseInfoProperty overload of Read.
		/// </summary>
		private static PBFightAllInfoResponse Read(PBFightAllInfoResponse instance, ProtoReader reader_following_stream) {
			int num;
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
						int num3 = reader_following_stream.ReadInt32();
						instance.Cmd = num3;
						instance.CmdSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
						string str = reader_following_stream.ReadString();
						if (str != null) instance.GameId = str;
						instance.GameIdSpecified = true;
						break;
					case 3:
						PBFightBaseInfoProperty info;
						// Here the nested variable is declared before the instance is created.
						// That is harmless, because instance.Info is read only after the null
						// check has run.
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
						SubItemToken token = ProtoReader.StartSubItem(reader_following_stream);
						// Passing the current Info merges repeated field 3 blocks into one object.
						// Because that Read always returns a non-null object, the check below
						// always assigns.
						PBFightBaseInfoProperty info2 = HeoresProtoBufSerializer.Read((info = instance.Info), reader_following_stream);
						ProtoReader.EndSubItem(token, reader_following_stream);
						PBFightBaseInfoProperty obj2 = info2;
						if (obj2 != null) instance.Info = obj2;
						break;
					case 999:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
						str = reader_following_stream.ReadString();
						if (str != null) instance.CmdDesc = str;
						instance.CmdDescSpecified = true;
						break;
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightAllInfoResponse()), reader_following_stream);
			return instance;
		}

		/// <summary>
		/// Writes eighteen int32 statistics as fields 1 to 18 with wire type Variant, each gated
		/// only by its own Specified flag, followed by retained extension data.
		/// </summary>
		private static void Write(PBFightBaseInfoProperty obj, ProtoWriter writer_of_provided_stream) {
			if (obj.GetType() != typeof (PBFightBaseInfoProperty)) TypeModel.ThrowUnexpectedSubtype(typeof (PBFightBaseInfoProperty), obj.GetType());
			// A flagged zero is written, so Kill = 0 with KillSpecified set becomes the two bytes
			// 0x08 0x00, while an unflagged Kill adds nothing.
			if (obj.KillSpecified) {
				int num = obj.Kill;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			if (obj.DeathsSpecified) {
				int num2 = obj.Deaths;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num2, writer_of_provided_stream);
			}
			if (obj.AssistsSpecified) {
				int num3 = obj.Assists;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num3, writer_of_provided_stream);
			}
			if (obj.LgstKillingSpreeSpecified) {
				int num4 = obj.LgstKillingSpree;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num4, writer_of_provided_stream);
			}
			if (obj.LgstMultiKillSpecified) {
				int num5 = obj.LgstMultiKill;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num5, writer_of_provided_stream);
			}
			if (obj.PhysDmgDealtHeroSpecified) {
				// As with every int32 written as a Variant, a negative value such as a negative
				// damage total is sign-extended to ten varint bytes.
				int num6 = obj.PhysDmgDealtHero;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num6, writer_of_provided_stream);
			}
			if (obj.MgcDmgDealtHeroSpecified) {
				int num7 = obj.MgcDmgDealtHero;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num7, writer_of_provided_stream);
			}
			if (obj.HealingDoneSpecified) {
				int num8 = obj.HealingDone;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num8, writer_of_provided_stream);
			}
			if (obj.PhysDmgDealtSpecified) {
				int num9 = obj.PhysDmgDealt;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num9, writer_of_provided_stream);
			}
			if (obj.MgcDmgDealtSpecified) {
				int num10 = obj.MgcDmgDealt;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num10, writer_of_provided_stream);
			}
			if (obj.PhysDmgTakenSpecified) {
				int num11 = obj.PhysDmgTaken;
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num11, writer_of_provided_stream);
			}
			if (obj.MgcDmgTakenSpecified) {
				int num12 = obj.MgcDmgTaken;
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num12, writer_of_provided_stream);
			}
			if (obj.GoldEarnedSpecified) {
				int num13 = obj.GoldEarned;
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num13, writer_of_provided_stream);
			}
			if (obj.TurretsDestroyedSpecified) {
				int num14 = obj.TurretsDestroyed;
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num14, writer_of_provided_stream);
			}
			if (obj.SoldierKillsSpecified) {
				int num15 = obj.SoldierKills;
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num15, writer_of_provided_stream);
			}
			// Headers for fields 1 to 15 fit in one byte, but field 16 gives (16 << 3) | 0 = 128,
			// which needs two varint bytes (0x80 0x01). Fields 17 and 18 also take two bytes.
			if (obj.NeutralMonstersKilledSpecified) {
				int num16 = obj.NeutralMonstersKilled;
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num16, writer_of_provided_stream);
			}
			if (obj.TimeSpentDeadSpecified) {
				int num17 = obj.TimeSpentDead;
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num17, writer_of_provided_stream);
			}
			if (obj.MaxCritDmgSpecified) {
				int num18 = obj.MaxCritDmg;
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num18, writer_of_provided_stream);
			}
			// Unknown fields picked up by the Read below are appended after field 18, so a field
			// number this type does not handle survives a read-then-write round trip.
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Reads fields 1 to 18 into the given or a lazily created instance and sets the matching
		/// Specified flag for each field present. Statistics missing from the stream keep their
		/// prior values.
		/// </summary>
		private static PBFightBaseInfoProperty Read(PBFightBaseInfoProperty instance, ProtoReader reader_following_stream) {
			int num;
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				// Fields may arrive in any order. When a field number repeats, the later value
				// overwrites the earlier one; for example two field 1 entries holding 3 and 5
				// leave Kill at 5.
				switch (num) {
					case 1:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						// The single num3 local holds each case's value only until it is stored in
						// the matching property.
						int num3 = reader_following_stream.ReadInt32();
						instance.Kill = num3;
						instance.KillSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.Deaths = num3;
						instance.DeathsSpecified = true;
						break;
					case 3:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.Assists = num3;
						instance.AssistsSpecified = true;
						break;
					case 4:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.LgstKillingSpree = num3;
						instance.LgstKillingSpreeSpecified = true;
						break;
					case 5:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.LgstMultiKill = num3;
						instance.LgstMultiKillSpecified = true;
						break;
					case 6:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.PhysDmgDealtHero = num3;
						instance.PhysDmgDealtHeroSpecified = true;
						break;
					case 7:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.MgcDmgDealtHero = num3;
						instance.MgcDmgDealtHeroSpecified = true;
						break;
					case 8:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.HealingDone = num3;
						instance.HealingDoneSpecified = true;
						break;
					case 9:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.PhysDmgDealt = num3;
						instance.PhysDmgDealtSpecified = true;
						break;
					case 10:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.MgcDmgDealt = num3;
						instance.MgcDmgDealtSpecified = true;
						break;
					case 11:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.PhysDmgTaken = num3;
						instance.PhysDmgTakenSpecified = true;
						break;
					case 12:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.MgcDmgTaken = num3;
						instance.MgcDmgTakenSpecified = true;
						break;
					case 13:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.GoldEarned = num3;
						instance.GoldEarnedSpecified = true;
						break;
					case 14:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.TurretsDestroyed = num3;
						instance.TurretsDestroyedSpecified = true;
						break;
					case 15:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.SoldierKills = num3;
						instance.SoldierKillsSpecified = true;
						break;
					case 16:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.NeutralMonstersKilled = num3;
						instance.NeutralMonstersKilledSpecified = true;
						break;
					case 17:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.TimeSpentDead = num3;
						instance.TimeSpentDeadSpecified = true;
						break;
					case 18:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						num3 = reader_following_stream.ReadInt32();
						instance.MaxCritDmg = num3;
						instance.MaxCritDmgSpecified = true;
						break;
					// Field numbers above 18, or any other unhandled number, are kept as extension
					// data rather than being skipped.
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			// An empty nested block still produces a new object, which is why the field 3 case of
			// PBFightAllInfoResponse always receives a non-null result.
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightBaseInfoProperty()), reader_following_stream);
			return instance;
		}

		/// <summary>
		/// Writes Cmd as field 1, Pag as field 2, Uid as field 3 and CmdDesc as field 999, then
		/// retained extension data.
		/// </summary>
		private static void Write(PBFightSimpleInfoListRequest obj, ProtoWriter writer_of_provided_stream) {
			if (obj.GetType() != typeof (PBFightSimpleInfoListRequest)) TypeModel.ThrowUnexpectedSubtype(typeof (PBFightSimpleInfoListRequest), obj.GetType());
			if (obj.CmdSpecified) {
				int num = obj.Cmd;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num, writer_of_provided_stream);
			}
			// Pag is an int32 gated only by PagSpecified, so a flagged 0 is written as the bytes
			// 0x10 0x00 ((2 << 3) | 0, then 0).
			if (obj.PagSpecified) {
				int num2 = obj.Pag;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_of_provided_stream);
				ProtoWriter.WriteInt32(num2, writer_of_provided_stream);
			}
			if (obj.UidSpecified) {
				string str;
				// Uid is written only when both the flag is set and the string is non-null.
				if ((str = obj.Uid) != null) {
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str, writer_of_provided_stream);
				}
			}
			if (obj.CmdDescSpecified) {
				string str2;
				if ((str2 = obj.CmdDesc) != null) {
					ProtoWriter.WriteFieldHeader(999, WireType.String, writer_of_provided_stream);
					ProtoWriter.WriteString(str2, writer_of_provided_stream);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer_of_provided_stream);
		}

		/// <summary>
		/// Reads Cmd, Pag, Uid and CmdDesc into the given or a new instance, keeps other field
		/// numbers as extension data, and never returns null.
		/// </summary>
		private static PBFightSimpleInfoListRequest Read(PBFightSimpleInfoListRequest instance, ProtoReader reader_following_stream) {
			int num;
			while ((num = reader_following_stream.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
						int num3 = reader_following_stream.ReadInt32();
						instance.Cmd = num3;
						instance.CmdSpecified = true;
						break;
					case 2:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
						// Pag reuses num3 from case 1; the value is read fresh here and stored at
						// once.
						num3 = reader_following_stream.ReadInt32();
						instance.Pag = num3;
						instance.PagSpecified = true;
						break;
					case 3:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
						string str = reader_following_stream.ReadString();
						if (str != null) instance.Uid = str;
						// UidSpecified is set whenever field 3 is present, even when the string
						// read leaves Uid unchanged.
						instance.UidSpecified = true;
						break;
					case 999:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
						str = reader_following_stream.ReadString();
						if (str != null) instance.CmdDesc = str;
						instance.CmdDescSpecified = true;
						break;
					default:
						if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
						reader_following_stream.AppendExtensionData((IExtensible) instance);
						break;
				}
			}
			// Creating the instance here covers an empty message, so a request with no fields
			// still reaches the caller as an object with every Specified flag at its default.
			if (instance == null) ProtoReader.NoteObject((object) (instance = new PBFightSimpleInfoListRequest()), reader_following_stream);
			return instance;
		}
	}
}
