/*
 * Serializes and deserializes a set of request and response message types with protobuf-net's
 * low-level ProtoWriter and ProtoReader, using static Write and Read methods for each message
 * type. Each Write rejects subtypes and emits known fields in ascending field number. Most fields
 * are gated by a Specified flag, and strings are written only when non-null. The description
 * string on field 999 comes after the other known fields, and any preserved unknown fields follow
 * last. Each Read loops over field headers, creates the target object when it first needs one, and
 * assigns known fields while setting their flags. Types that carry a description map field 999 to
 * it, every other unlisted number is kept as extension data, and Read never returns null.
 */
namespace Protobuf {
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class HeoresProtoBufSerializer: TypeModel {
/// <summary>
/// Reads fields until ReadFieldHeader returns 0 at the end of the message. A non-null obj is filled
/// in place, so fields absent from the input keep their earlier values, and a repeated field number
/// overwrites the earlier value, so the last one wins.
/// </summary>
static PBReconnectGameRequest Read(PBReconnectGameRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
// Field 999 is not a case label but is tested inside default, so it is decoded as CmdDesc rather
// than stored as extension data; any other unlisted number continues to AppendExtensionData below.
if (field == 999) {
// The object is created lazily on the first field seen, and NoteObject registers the new instance
// with the reader before any of its fields are assigned.
if (obj == null) {
var created = new PBReconnectGameRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
// A null string leaves the previous CmdDesc untouched, yet CmdDescSpecified is still set, so the
// field counts as present afterwards.
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBReconnectGameRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// Unknown fields are kept on obj so that a later Write can emit them again through
// ProtoWriter.AppendExtensionData.
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBReconnectGameRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// Cmd is read as an int32 varint; for example Cmd 5 arrives as bytes 08 05, where tag 8 is field 1
// shifted left three bits with wire type 0.
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
}
}
// Empty input never enters the loop, so this step supplies a default object and the caller always
// gets a non-null result.
if (obj == null) {
var created = new PBReconnectGameRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// The exact-type check throws for any subclass instance, because only this type's own fields would
/// be written.
/// </summary>
static void Write(PBReconnectGameResponse obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBReconnectGameResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(PBReconnectGameResponse), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
// Per the protobuf encoding, a negative int32 written as a varint is sign-extended and takes ten
// bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
{
// GamePhase has no Specified flag, so it is written whenever it is non-null: an empty string is
// still emitted, while null is skipped.
var value = obj.GamePhase;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Field 999 follows the lower-numbered fields; its tag is 999*8+2 = 7994, which takes two varint
// bytes, BA 3E.
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Unknown fields preserved by Read are appended last, after every known field.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Uses the same loop as the request reader with field 2 added; like the writer, it keeps no
/// presence flag for GamePhase.
/// </summary>
static PBReconnectGameResponse Read(PBReconnectGameResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBReconnectGameResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBReconnectGameResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBReconnectGameResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBReconnectGameResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// A null result leaves the existing GamePhase in place, and nothing records that field 2 was seen.
var gamePhase = reader.ReadString();
if (gamePhase != null) {
obj.GamePhase = gamePhase;
}
break;
}
}
if (obj == null) {
var created = new PBReconnectGameResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Unlike the messages that carry Cmd, this type has no field 999, so only InbornId, Level and
/// extension data are written.
/// </summary>
static void Write(PBRefreshInborn obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshInborn)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshInborn), obj.GetType());
// When InbornIdSpecified is set but InbornId is null, nothing is written, so the flag alone does
// not guarantee the field appears on the wire.
if (obj.InbornIdSpecified) {
var value = obj.InbornId;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// A Level assigned while LevelSpecified stays false is dropped here, so the flag must be set
// alongside the value.
if (obj.LevelSpecified) {
var value = obj.Level;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// There is no field 999 branch here, so every number other than 1 and 2, including 999, goes into
/// extension data.
/// </summary>
static PBRefreshInborn Read(PBRefreshInborn obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (obj == null) {
var created = new PBRefreshInborn();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshInborn();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var inbornId = reader.ReadString();
if (inbornId != null) {
obj.InbornId = inbornId;
}
obj.InbornIdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshInborn();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// Duplicate field 2 entries overwrite each other, so the last Level read wins.
var level = reader.ReadInt32();
obj.Level = level;
obj.LevelSpecified = true;
break;
}
}
if (obj == null) {
var created = new PBRefreshInborn();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Fields are written in the order 1, 2, 3, then 999, the same numbers the Read switch below
/// decodes.
/// </summary>
static void Write(PBRefreshInbornRequest obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshInbornRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshInbornRequest), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.InbornIdSpecified) {
var value = obj.InbornId;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Type is written as an int32 varint on field 3; for example the value 2 becomes 18 02, where tag
// 18 is 3*8+0.
if (obj.TypeSpecified) {
var value = obj.Type;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Adds Type on field 3 to the usual Cmd and CmdDesc handling. A null InbornId read on field 2 does
/// not clear the old value, but it still sets the flag.
/// </summary>
static PBRefreshInbornRequest Read(PBRefreshInbornRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var inbornId = reader.ReadString();
if (inbornId != null) {
obj.InbornId = inbornId;
}
obj.InbornIdSpecified = true;
break;
case 3:
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// A repeated field 3 overwrites, so the last Type read wins.
var type = reader.ReadInt32();
obj.Type = type;
obj.TypeSpecified = true;
break;
}
}
if (obj == null) {
var created = new PBRefreshInbornRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Mirrors the request writer with Level added on field 4; each Specified flag separately decides
/// whether its field appears.
/// </summary>
static void Write(PBRefreshInbornResponse obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshInbornResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshInbornResponse), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.InbornIdSpecified) {
var value = obj.InbornId;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if (obj.TypeSpecified) {
var value = obj.Type;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.LevelSpecified) {
var value = obj.Level;
// Level on field 4 uses tag 32 (4*8+0), so Level 7 encodes as 20 07.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Accepts fields in any order. Each case sets both the value and its flag, so a round trip through
/// Write and Read keeps track of which fields were present, except for strings that were null.
/// </summary>
static PBRefreshInbornResponse Read(PBRefreshInbornResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var inbornId = reader.ReadString();
if (inbornId != null) {
obj.InbornId = inbornId;
}
obj.InbornIdSpecified = true;
break;
case 3:
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var type = reader.ReadInt32();
obj.Type = type;
obj.TypeSpecified = true;
break;
case 4:
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var level = reader.ReadInt32();
obj.Level = level;
obj.LevelSpecified = true;
break;
}
}
// A message with no fields still yields a fresh registered instance rather than null.
if (obj == null) {
var created = new PBRefreshInbornResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Piont is gated only by PiontSpecified, so a zero Piont is still written, as 10 00, when the flag
/// is set.
/// </summary>
static void Write(PBRefreshNewPlayerGuideRequest obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshNewPlayerGuideRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshNewPlayerGuideRequest), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.PiontSpecified) {
var value = obj.Piont;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes Cmd and Piont as int32 and CmdDesc on 999; all other numbers are preserved as extension
/// data.
/// </summary>
static PBRefreshNewPlayerGuideRequest Read(PBRefreshNewPlayerGuideRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshNewPlayerGuideRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshNewPlayerGuideRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshNewPlayerGuideRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshNewPlayerGuideRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// The value read replaces any earlier Piont, and the flag marks it as present for a later Write.
var piont = reader.ReadInt32();
obj.Piont = piont;
obj.PiontSpecified = true;
break;
}
}
if (obj == null) {
var created = new PBRefreshNewPlayerGuideRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Name and SkillId are separate string fields, each gated by its own flag, and Cd is an int32 on
/// field 4.
/// </summary>
static void Write(PBRefreshSkillResponse obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshSkillResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshSkillResponse), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.NameSpecified) {
var value = obj.Name;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if (obj.SkillIdSpecified) {
var value = obj.SkillId;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Cd 30 encodes as 20 1E: tag 32 for field 4 with wire type 0, then the varint 30.
if (obj.CdSpecified) {
var value = obj.Cd;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Each of the two string fields sets its flag even when the string read is null, in which case the
/// prior value is kept.
/// </summary>
static PBRefreshSkillResponse Read(PBRefreshSkillResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var name = reader.ReadString();
if (name != null) {
obj.Name = name;
}
obj.NameSpecified = true;
break;
case 3:
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var skillId = reader.ReadString();
if (skillId != null) {
obj.SkillId = skillId;
}
obj.SkillIdSpecified = true;
break;
case 4:
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// The Cd value is taken as int32; as with the other scalars, the last occurrence wins.
var cd = reader.ReadInt32();
obj.Cd = cd;
obj.CdSpecified = true;
break;
}
}
if (obj == null) {
var created = new PBRefreshSkillResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Unlike the other writers, Token here is a list written as repeated field 3 and has no Specified
/// flag.
/// </summary>
static void Write(PBRefreshTokenRequest obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshTokenRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshTokenRequest), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.UserNameSpecified) {
var value = obj.UserName;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
{
// Each list entry gets its own field 3 header, so two tokens produce header, string, header,
// string; a null or empty list writes nothing.
var value = obj.Token;
if (value != null) foreach (var item in value) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
// WriteString writes a length prefix followed by the UTF-8 bytes, so an entry "ab" becomes 1A 02
// 61 62, where 1A is tag 3*8+2.
ProtoBuf.ProtoWriter.WriteString(item, writer);
}
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Field 3 may appear several times in a row, and the case for it consumes the whole consecutive
/// run.
/// </summary>
static PBRefreshTokenRequest Read(PBRefreshTokenRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var userName = reader.ReadString();
if (userName != null) {
obj.UserName = userName;
}
obj.UserNameSpecified = true;
break;
case 3:
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// The entries are added to the list held in obj.Token, or to a new list when that property is
// null.
var tokens = obj.Token ?? new List<string>();
// The current field number is saved so that TryReadFieldHeader consumes the next header only when
// it carries this same number.
var tokenField = reader.FieldNumber;
// This is a do-while because the outer ReadFieldHeader has already consumed the first header; a
// following header with a different number is left for the outer loop.
do {
tokens.Add(reader.ReadString());
} while (reader.TryReadFieldHeader(tokenField));
break;
}
}
if (obj == null) {
var created = new PBRefreshTokenRequest();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
/// <summary>
/// Here Token is a single string gated by a flag, unlike the repeated Token of the request, and
/// TokenTime is the one int64 field among these messages.
/// </summary>
static void Write(PBRefreshTokenResponse obj, ProtoBuf.ProtoWriter writer) {
if (obj.GetType() != typeof(PBRefreshTokenResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(PBRefreshTokenResponse), obj.GetType());
if (obj.CmdSpecified) {
var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if (obj.UserNameSpecified) {
var value = obj.UserName;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if (obj.TokenSpecified) {
var value = obj.Token;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if (obj.TokenTimeSpecified) {
var value = obj.TokenTime;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
// WriteInt64 encodes a full 64-bit varint, so a value above 2147483647 survives, which the int32
// fields here could not carry.
ProtoBuf.ProtoWriter.WriteInt64(value, writer);
}
if (obj.CmdDescSpecified) {
var value = obj.CmdDesc;
if (value != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// The decoding of field 3 differs from the request reader: a single string overwrites Token
/// instead of being added to a list.
/// </summary>
static PBRefreshTokenResponse Read(PBRefreshTokenResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
default:
if (field == 999) {
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmdDesc = reader.ReadString();
if (cmdDesc != null) {
obj.CmdDesc = cmdDesc;
}
obj.CmdDescSpecified = true;
break;
}
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
case 1:
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var cmd = reader.ReadInt32();
obj.Cmd = cmd;
obj.CmdSpecified = true;
break;
case 2:
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var userName = reader.ReadString();
if (userName != null) {
obj.UserName = userName;
}
obj.UserNameSpecified = true;
break;
case 3:
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
var token = reader.ReadString();
if (token != null) {
obj.Token = token;
}
obj.TokenSpecified = true;
break;
case 4:
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// ReadInt64 matches the writer's WriteInt64 on field 4, so large TokenTime values read back
// unchanged.
var tokenTime = reader.ReadInt64();
obj.TokenTime = tokenTime;
obj.TokenTimeSpecified = true;
break;
}
}
// The object is created here when no fields were read, so the result is never null.
if (obj == null) {
var created = new PBRefreshTokenResponse();
ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}
}
}
