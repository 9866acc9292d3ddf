/*
 * Serializes and deserializes nine message types in protobuf wire format, with one static Write
 * and one static Read per type, as members of a TypeModel subclass. Each Write rejects subclasses
 * and emits fields in ascending field-number order, apart from one exception noted below. It
 * writes a field only when its Specified flag is set and, for strings, when the value is non-null.
 * It then appends any unknown fields kept from an earlier read. Each Read loops over field headers
 * until the reader reports none left, and creates the target object on the first field if none was
 * passed in. It sets each value along with its Specified flag and keeps unrecognized fields as
 * extension data so a later Write can re-emit them. In every type here, field 1 carries Cmd and
 * field 999 carries CmdDesc.
 */
using System;
using ProtoBuf.Meta;
namespace Protobuf {
public sealed partial class HeoresProtoBufSerializer : TypeModel {
/// <summary>
/// Writes fields 1, 2, 3, 4 and 999 in that order. A field whose Specified flag is false is left
/// out entirely, so a reader sees it as absent rather than as zero or empty.
/// </summary>
static void Write(PBCreateGameRequest obj, ProtoBuf.ProtoWriter writer) {
// Only the exact type is accepted. A derived instance throws here, before any bytes are written,
// because this writer handles only this type's own fields.
if(obj.GetType()!= typeof(PBCreateGameRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBCreateGameRequest), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
// The header for a varint field is (1 << 3) | 0 = 0x08, so Cmd = 5 encodes as the two bytes 08 05.
// A negative Int32 written as a varint takes ten bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.GameSizeSpecified)
{var value = obj.GameSize;
// GameSize is an Int32 varint under field 2 in this type, so its header byte is (2 << 3) | 0 =
// 0x10.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.MapNameSpecified)
{var value = obj.MapName;
// A Specified string that is null is skipped silently. MapNameSpecified = true with MapName = null
// produces no field 3 at all.
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.GameNameSpecified)
{var value = obj.GameName;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
// Tag 999 with the length-delimited wire type encodes as (999 << 3) | 2 = 7994, which needs a
// two-byte varint header before the length prefix and the UTF-8 bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Unknown fields captured by Read's default branch are re-emitted after the known ones, so a
// read-then-write round trip keeps fields this code does not recognize.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// obj may be null, in which case an instance is created on the first field. If obj is passed in,
/// fields are merged into it, and any field absent from the stream keeps its current value and
/// flag.
/// </summary>
static PBCreateGameRequest Read(PBCreateGameRequest obj, ProtoBuf.ProtoReader reader) {
int field;
// ReadFieldHeader returns zero or less once the message ends, which stops the loop. A field that
// appears more than once is simply assigned again, so the last occurrence wins.
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
// The instance is created lazily and registered with the reader through NoteObject as soon as it
// exists, before any of its fields are filled.
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
{
var value = reader.ReadInt32();
obj.GameSize = value;
obj.GameSizeSpecified = true;
}
break;
case 3: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
{
var value = reader.ReadString();
// A null string leaves the previous MapName in place, yet MapNameSpecified is still set to true.
if(value != null) obj.MapName = value;
obj.MapNameSpecified = true;
}
break;
case 4: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.GameName = value;
obj.GameNameSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
// Unrecognized field numbers are not discarded but stored on obj as extension data, which Write
// later re-emits.
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
reader.AppendExtensionData(obj);
break;
}
  // Handles a message with no fields: a fresh instance is still created and registered, so this
  // method does not return null.
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameRequest(), reader);
  return obj;
}
/// <summary>
/// Field 2 here is a Boolean rather than an optional value, unlike the other fields of this type.
/// </summary>
static void Write(PBCreateGameResponse obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBCreateGameResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBCreateGameResponse), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
{var value = obj.Success;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBCreateGameResponse Read(PBCreateGameResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameResponse(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameResponse(), reader);
{
// No Specified flag is set for Success, which matches Write sending it unconditionally.
var value = reader.ReadBoolean();
obj.Success = value;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameResponse(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateGameResponse(), reader);
  return obj;
}
/// <summary>
/// Only Cmd and CmdDesc are handled for this type. Any other field read from the stream ends up in
/// extension data and is written back out here by AppendExtensionData.
/// </summary>
static void Write(PBCreateOfflineMatchRequest obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBCreateOfflineMatchRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBCreateOfflineMatchRequest), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBCreateOfflineMatchRequest Read(PBCreateOfflineMatchRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
// Since only fields 1 and 999 are recognized, a message containing only other fields still yields
// an instance, with those fields held as extension data.
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateOfflineMatchRequest(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateOfflineMatchRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateOfflineMatchRequest(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreateOfflineMatchRequest(), reader);
  return obj;
}
/// <summary>
/// Field numbering differs from PBCreateGameRequest. Here field 2 is the MapId string and field 3
/// is GameSize, so the two types' encodings are not interchangeable.
/// </summary>
static void Write(PBCreatePrepareRoomRequest obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBCreatePrepareRoomRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBCreatePrepareRoomRequest), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.MapIdSpecified)
{var value = obj.MapId;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.GameSizeSpecified)
{var value = obj.GameSize;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.TypeSpecified)
{var value = obj.Type;
// Type is written as a plain Int32 varint under field 4. Its value is copied as-is with no range
// check, and a Type of 0 is still written when TypeSpecified is true.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBCreatePrepareRoomRequest Read(PBCreatePrepareRoomRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
{
// Field 2 is read as a string here, matching Write's use of the length-delimited wire type for
// MapId.
var value = reader.ReadString();
if(value != null) obj.MapId = value;
obj.MapIdSpecified = true;
}
break;
case 3: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
{
var value = reader.ReadInt32();
obj.GameSize = value;
obj.GameSizeSpecified = true;
}
break;
case 4: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
{
var value = reader.ReadInt32();
obj.Type = value;
obj.TypeSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBCreatePrepareRoomRequest(), reader);
  return obj;
}
/// <summary>
/// Same pattern, with a single string field, Name, at field 2 between Cmd and CmdDesc.
/// </summary>
static void Write(PBDeleteBuffResponse obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBDeleteBuffResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBDeleteBuffResponse), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.NameSpecified)
{var value = obj.Name;
if(value != null)
{
// Header for field 2 with the string wire type is (2 << 3) | 2 = 0x12. A Name of "ab" encodes as
// 12 02 61 62.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBDeleteBuffResponse Read(PBDeleteBuffResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteBuffResponse(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteBuffResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.Name = value;
obj.NameSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteBuffResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteBuffResponse(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteBuffResponse(), reader);
  return obj;
}
/// <summary>
/// FriendUid is field 2 as a string. Its null handling matches the other strings: it is not written
/// when null, and on read a null keeps the prior value while still setting the flag.
/// </summary>
static void Write(PBDeleteFriendRequest obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBDeleteFriendRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBDeleteFriendRequest), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.FriendUidSpecified)
{var value = obj.FriendUid;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBDeleteFriendRequest Read(PBDeleteFriendRequest obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteFriendRequest(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteFriendRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.FriendUid = value;
obj.FriendUidSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteFriendRequest(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteFriendRequest(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteFriendRequest(), reader);
  return obj;
}
/// <summary>
/// Shares FriendUid at field 2 with PBDeleteFriendRequest and adds Result as an Int32 varint at
/// field 3, so encoded requests and responses differ only by field 3.
/// </summary>
static void Write(PBdeleteFriendResponse obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBdeleteFriendResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBdeleteFriendResponse), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.FriendUidSpecified)
{var value = obj.FriendUid;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
// Presence depends only on ResultSpecified, so a Result of 0 with the flag set is written as 18
// 00, whereas with the flag cleared nothing is written.
if(obj.ResultSpecified)
{var value = obj.Result;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBdeleteFriendResponse Read(PBdeleteFriendResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.FriendUid = value;
obj.FriendUidSpecified = true;
}
break;
case 3: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
{
// Result is taken as a signed Int32, so a ten-byte varint from a negative value decodes back to
// the same negative number.
var value = reader.ReadInt32();
obj.Result = value;
obj.ResultSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBdeleteFriendResponse(), reader);
  return obj;
}
/// <summary>
/// Same layout as PBDeleteBuffResponse: Cmd, a Name string at field 2, then CmdDesc.
/// </summary>
static void Write(PBDeleteGameObjectResponse obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBDeleteGameObjectResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBDeleteGameObjectResponse), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.NameSpecified)
{var value = obj.Name;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBDeleteGameObjectResponse Read(PBDeleteGameObjectResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteGameObjectResponse(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteGameObjectResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.Name = value;
obj.NameSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteGameObjectResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteGameObjectResponse(), reader);
reader.AppendExtensionData(obj);
break;
}
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBDeleteGameObjectResponse(), reader);
  return obj;
}
/// <summary>
/// Camp is a string at field 2 and follows the same presence rules as the other strings.
/// </summary>
static void Write(PBEndWithWinnerResponse obj, ProtoBuf.ProtoWriter writer) {
if(obj.GetType()!= typeof(PBEndWithWinnerResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBEndWithWinnerResponse), obj.GetType());
if(obj.CmdSpecified)
{var value = obj.Cmd;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
if(obj.CampSpecified)
{var value = obj.Camp;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
if(obj.CmdDescSpecified)
{var value = obj.CmdDesc;
if(value != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(999, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(value, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
static PBEndWithWinnerResponse Read(PBEndWithWinnerResponse obj, ProtoBuf.ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader()) > 0) switch(field)
{
case 1: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBEndWithWinnerResponse(), reader);
{
var value = reader.ReadInt32();
obj.Cmd = value;
obj.CmdSpecified = true;
}
break;
case 2: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBEndWithWinnerResponse(), reader);
{
var value = reader.ReadString();
// A null Camp from the reader leaves any existing Camp untouched, but CampSpecified becomes true
// regardless.
if(value != null) obj.Camp = value;
obj.CampSpecified = true;
}
break;
case 999: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBEndWithWinnerResponse(), reader);
{
var value = reader.ReadString();
if(value != null) obj.CmdDesc = value;
obj.CmdDescSpecified = true;
}
break;
// Fields outside 1, 2 and 999 are kept as extension data on the instance rather than dropped.
default: if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBEndWithWinnerResponse(), reader);
reader.AppendExtensionData(obj);
break;
}
  // An empty message still yields a new, registered instance, so callers get an object with every
  // Specified flag false instead of null.
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBEndWithWinnerResponse(), reader);
  return obj;
}
}
}
