/*
 * Decodes a PBGameObjectProperty message from a protobuf-net ProtoReader by hand, as one Read
 * overload on the partial HeoresProtoBufSerializer type model. One loop pulls field headers and
 * switches on the field number. Each scalar is written straight onto the instance, and its
 * matching Specified flag is set. Nested PBPoint3D fields and the two repeated lists go to other
 * Read overloads between StartSubItem and EndSubItem calls, and any field number without a case is
 * kept as extension data. The instance is created lazily and registered with the reader, so an
 * object passed in is filled rather than replaced.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace Protobuf {

    public sealed partial class HeoresProtoBufSerializer : TypeModel {


        /// <summary>
        /// Returns the instance passed in, filled from the reader, or a new one when null was
        /// passed. Fields absent from the stream leave that object's existing values and Specified
        /// flags untouched. The reader must already sit at the first field of this message, which
        /// for a nested message means the caller has called StartSubItem. The loop stops when
        /// ReadFieldHeader finds no further field within the current bounds.
        /// </summary>
        private static PBGameObjectProperty Read(PBGameObjectProperty instance, ProtoReader source) {
            // Holds the field number of the header just read. The wire type read with it stays
            // inside the reader and is used by whichever Read call follows in the chosen case.
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero once the message or sub-item
            // ends, so any positive value keeps the loop going. Every handled case ends in
            // continue, which comes back here and skips the extension-data step after the switch.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                // Shared by the two string fields, 1 and 39. The numeric cases declare their own
                // value_ inside a braced block instead, so the names do not clash between cases.
                string value;

                // The switch matches field numbers only. The handled numbers run 1 to 69, then 90
                // to 93, 100 and 101, and 201 to 204; everything else drops out of the switch.
                switch (fieldNumber) {
                    case 1:
                        // The object is only created once a field is actually read, so a null
                        // instance stays null until then. Every case repeats this same check, so
                        // whichever field arrives first in the stream creates the object.
                        if (instance == null) {
                            instance = new PBGameObjectProperty();
                            // NoteObject hands the new instance to the reader for protobuf-net's
                            // object tracking. It runs straight after construction, before any
                            // nested read in this message could need the object.
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadString consumes a length-delimited value; for example a length byte
                        // 03 followed by the bytes 'a' 'b' 'c' gives "abc".
                        value = source.ReadString();
                        // Name is assigned only when a string came back, but NameSpecified below
                        // is set either way. A null read therefore leaves the old Name in place
                        // while still marking field 1 as present.
                        if (value != null) instance.Name = (global::System.String)value;
                        instance.NameSpecified = true;
                        // Skips the code after the switch, so a handled field is never also stored
                        // as extension data.
                        continue;
                    case 2: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // ReadInt32 decodes according to the field's wire type. For a plain
                            // varint the bytes AC 02 give 44 + 2 × 128 = 300, which Level receives
                            // unchanged because the cast is to the type it already has.
                            var value_ = source.ReadInt32();
                            instance.Level = (global::System.Int32)value_;
                            // The Specified flag records that field 2 was present in this stream.
                            // An explicit Level of zero can then be told apart from one that was
                            // never sent.
                            instance.LevelSpecified = true;
                            continue;
                        }
                    case 3: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Floats come through ReadSingle. A fixed32 field carrying the
                            // little-endian bytes 00 00 C8 42 yields 100.0, which is stored in Hp
                            // with HpSpecified set.
                            var value_ = source.ReadSingle();
                            instance.Hp = (global::System.Single)value_;
                            instance.HpSpecified = true;
                            continue;
                        }
                    // Cases 3 through 36 all follow this same shape: read one float, assign it,
                    // set the flag, continue.
                    case 4: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Mp = (global::System.Single)value_;
                            instance.MpSpecified = true;
                            continue;
                        }
                    case 5: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Ad = (global::System.Single)value_;
                            instance.AdSpecified = true;
                            continue;
                        }
                    case 6: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Def, like every scalar here, is written the moment it is read. No
                            // validation or range check is applied, so negative or NaN floats pass
                            // through as sent.
                            instance.Def = (global::System.Single)value_;
                            instance.DefSpecified = true;
                            continue;
                        }
                    case 7: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Ap = (global::System.Single)value_;
                            instance.ApSpecified = true;
                            continue;
                        }
                    case 8: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Mgr = (global::System.Single)value_;
                            instance.MgrSpecified = true;
                            continue;
                        }
                    case 9: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Hpre = (global::System.Single)value_;
                            instance.HpreSpecified = true;
                            continue;
                        }
                    case 10: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Field numbers decide the target property. Two fields with the same
                            // wire type but swapped numbers on the sending side would land in each
                            // other's properties without any error here.
                            instance.Mpre = (global::System.Single)value_;
                            instance.MpreSpecified = true;
                            continue;
                        }
                    case 11: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Ham = (global::System.Single)value_;
                            instance.HamSpecified = true;
                            continue;
                        }
                    case 12: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Aspeed = (global::System.Single)value_;
                            instance.AspeedSpecified = true;
                            continue;
                        }
                    case 13: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Hpsl = (global::System.Single)value_;
                            instance.HpslSpecified = true;
                            continue;
                        }
                    case 14: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Svp = (global::System.Single)value_;
                            instance.SvpSpecified = true;
                            continue;
                        }
                    case 15: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Each field is assigned as it is read, so a stream that repeats field
                            // 15 leaves Cd holding the last value. That matches protobuf's
                            // last-one-wins rule for scalar fields.
                            instance.Cd = (global::System.Single)value_;
                            instance.CdSpecified = true;
                            continue;
                        }
                    case 16: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Cdpct = (global::System.Single)value_;
                            instance.CdpctSpecified = true;
                            continue;
                        }
                    case 17: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // A float field missing from the stream keeps whatever value and flag
                            // the passed-in instance already had. This matters when Read fills an
                            // object that an earlier read already populated.
                            instance.Armpt = (global::System.Single)value_;
                            instance.ArmptSpecified = true;
                            continue;
                        }
                    case 18: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Armptpct = (global::System.Single)value_;
                            instance.ArmptpctSpecified = true;
                            continue;
                        }
                    case 19: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Spellpt = (global::System.Single)value_;
                            instance.SpellptSpecified = true;
                            continue;
                        }
                    case 20: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Spellptpct = (global::System.Single)value_;
                            instance.SpellptpctSpecified = true;
                            continue;
                        }
                    case 21: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Hit = (global::System.Single)value_;
                            instance.HitSpecified = true;
                            continue;
                        }
                    case 22: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Dodge = (global::System.Single)value_;
                            instance.DodgeSpecified = true;
                            continue;
                        }
                    case 23: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Crit = (global::System.Single)value_;
                            instance.CritSpecified = true;
                            continue;
                        }
                    case 24: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Critdam = (global::System.Single)value_;
                            instance.CritdamSpecified = true;
                            continue;
                        }
                    case 25: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Mov = (global::System.Single)value_;
                            instance.MovSpecified = true;
                            continue;
                        }
                    case 26: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Adist = (global::System.Single)value_;
                            instance.AdistSpecified = true;
                            continue;
                        }
                    case 27: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // LevelXp is a float while Level in case 2 is an int32. The two
                            // therefore use different reader calls even though their names are
                            // alike.
                            instance.LevelXp = (global::System.Single)value_;
                            instance.LevelXpSpecified = true;
                            continue;
                        }
                    case 28: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // The switch looks only at the field number. Matching the wire type is
                            // left to ReadSingle, which throws on an encoding it cannot read as a
                            // float, and that exception ends this whole Read.
                            instance.DeadXP = (global::System.Single)value_;
                            instance.DeadXPSpecified = true;
                            continue;
                        }
                    case 29: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.XpARange = (global::System.Single)value_;
                            instance.XpARangeSpecified = true;
                            continue;
                        }
                    case 30: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.DeadGold = (global::System.Single)value_;
                            instance.DeadGoldSpecified = true;
                            continue;
                        }
                    case 31: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.GoldARange = (global::System.Single)value_;
                            instance.GoldARangeSpecified = true;
                            continue;
                        }
                    case 32: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.KillGold = (global::System.Single)value_;
                            instance.KillGoldSpecified = true;
                            continue;
                        }
                    case 33: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.AssiGold = (global::System.Single)value_;
                            instance.AssiGoldSpecified = true;
                            continue;
                        }
                    case 34: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Radius = (global::System.Single)value_;
                            instance.RadiusSpecified = true;
                            continue;
                        }
                    case 35: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Revive = (global::System.Single)value_;
                            instance.ReviveSpecified = true;
                            continue;
                        }
                    case 36: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Vision = (global::System.Single)value_;
                            instance.VisionSpecified = true;
                            continue;
                        }
                    case 37: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Fields 37 and 38 switch back to ReadInt32. A negative int32 sent as
                            // a plain varint takes ten bytes on the wire but still arrives here as
                            // the original negative number.
                            var value_ = source.ReadInt32();
                            instance.Dead = (global::System.Int32)value_;
                            instance.DeadSpecified = true;
                            continue;
                        }
                    case 38: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.Limit = (global::System.Int32)value_;
                            instance.LimitSpecified = true;
                            continue;
                        }
                    case 39: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Camp uses the same null guard as Name in case 1 and reuses the
                            // string variable declared at the top of the loop.
                            value = source.ReadString();
                            if (value != null) instance.Camp = (global::System.String)value;
                            instance.CampSpecified = true;
                            continue;
                        }
                    case 40: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Cases 40 and 41 return to floats after the int and string fields 37
                            // to 39.
                            instance.Xp = (global::System.Single)value_;
                            instance.XpSpecified = true;
                            continue;
                        }
                    case 41: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Gold = (global::System.Single)value_;
                            instance.GoldSpecified = true;
                            continue;
                        }
                    case 42: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // The existing Position, which may be null, goes to the PBPoint3D
                            // overload of Read together with the reader. Whatever object that
                            // overload returns is assigned back below.
                            var __del_Object = instance.Position;
                            // StartSubItem reads the length prefix and limits the reader to the
                            // nested point, returning a token. EndSubItem with that same token
                            // must follow the nested Read to restore the outer bounds. Without it
                            // the outer loop would keep reading inside the point's bytes or lose
                            // its place after them.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var value_ = Read(__del_Object, source);
                            ProtoReader.EndSubItem(token, source);
                            var val = value_;
                            // A null result leaves Position as it was. Unlike the scalar cases, no
                            // Specified flag is set for the three point fields, so their presence
                            // shows only through the objects themselves.
                            if (val != null) instance.Position = (Protobuf.PBPoint3D)val;
                            continue;
                        }
                    case 43: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Direction repeats the Position steps with a token of its own. Each
                            // token belongs to exactly one StartSubItem and EndSubItem pair and is
                            // not reused across cases.
                            var __del_Object = instance.Direction;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var value_ = Read(__del_Object, source);
                            ProtoReader.EndSubItem(token, source);
                            var val = value_;
                            if (val != null) instance.Direction = (Protobuf.PBPoint3D)val;
                            continue;
                        }
                    case 44: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // MovDir is the third and last PBPoint3D field and is handled exactly
                            // like Position and Direction.
                            var __del_Object = instance.MovDir;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var value_ = Read(__del_Object, source);
                            ProtoReader.EndSubItem(token, source);
                            var val = value_;
                            if (val != null) instance.MovDir = (Protobuf.PBPoint3D)val;
                            continue;
                        }
                    case 45: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            // Fields 45 to 47 are int32 counters read like Level, each setting its
                            // own flag.
                            instance.KillCount = (global::System.Int32)value_;
                            instance.KillCountSpecified = true;
                            continue;
                        }
                    case 46: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.DeadCount = (global::System.Int32)value_;
                            instance.DeadCountSpecified = true;
                            continue;
                        }
                    case 47: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.AssistsCount = (global::System.Int32)value_;
                            instance.AssistsCountSpecified = true;
                            continue;
                        }
                    case 48: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Field 48 is a repeated message. The list held in SkillLevel is used
                            // when there is one; when SkillLevel is null, a new list is made here
                            // to collect the elements read below.
                            var value_ = instance.SkillLevel;
                            if (value_ == null)
                                value_ = new List<Protobuf.PBGameObjectProperty.PBSkillLevel>();
                            var __arr_skLv = value_;
                            // Keeps the number of the field just read so the do-while can
                            // recognise further elements of the same field.
                            var skLv = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Casting null selects the PBSkillLevel overload of Read and asks
                                // it for a fresh element each time, rather than handing it an
                                // existing one.
                                var value__ = Read((Protobuf.PBGameObjectProperty.PBSkillLevel)null, source);
                                // EndSubItem closes each element before the loop condition runs.
                                // The header check that follows therefore sees the outer message's
                                // next header, not one inside the element.
                                ProtoReader.EndSubItem(token, source);
                                // TryReadFieldHeader in the loop condition consumes the next
                                // header only if it has the same field number, so consecutive
                                // elements are read in one pass. For headers 48, 48, 49 it returns
                                // true once, reads the second element, then returns false on 49
                                // without consuming it, and the outer loop picks up 49.
                                __arr_skLv.Add(value__);
                            }
                            while (source.TryReadFieldHeader(skLv));
                            // Elements that are not adjacent, as in 48, 49, 48, come back into
                            // this case on the later header and start again from SkillLevel.
                            continue;
                        }
                    case 49: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.Stealth = (global::System.Int32)value_;
                            instance.StealthSpecified = true;
                            continue;
                        }
                    case 50: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Field 50 follows the same repeated-message pattern as field 48,
                            // starting from the list in Equments.
                            var value_ = instance.Equments;
                            if (value_ == null)
                                value_ = new List<Protobuf.PBGameObjectProperty.PBEqument>();
                            var __arr_eq = value_;
                            var eq = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // The PBEqument overload is chosen by the null cast, just as the
                                // PBSkillLevel one is in case 48.
                                var value__ = Read((Protobuf.PBGameObjectProperty.PBEqument)null, source);
                                ProtoReader.EndSubItem(token, source);
                                __arr_eq.Add(value__);
                            }
                            while (source.TryReadFieldHeader(eq));
                            continue;
                        }
                    case 51: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.DotaCount = (global::System.Int32)value_;
                            instance.DotaCountSpecified = true;
                            continue;
                        }
                    case 52: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            // Fields 51 and 52 are int32 counters, read and flagged like Level.
                            instance.LastHitCount = (global::System.Int32)value_;
                            instance.LastHitCountSpecified = true;
                            continue;
                        }
                    case 53: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // TotalGold is a float even though the counters on either side are
                            // int32, so it goes through ReadSingle.
                            instance.TotalGold = (global::System.Single)value_;
                            instance.TotalGoldSpecified = true;
                            continue;
                        }
                    case 54: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ReviveCountdown = (global::System.Single)value_;
                            instance.ReviveCountdownSpecified = true;
                            continue;
                        }
                    case 55: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            // ZuigaoDuosha and ZuigaoLiansha in cases 55 and 56 are int32 values
                            // read like Level.
                            instance.ZuigaoDuosha = (global::System.Int32)value_;
                            instance.ZuigaoDuoshaSpecified = true;
                            continue;
                        }
                    case 56: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.ZuigaoLiansha = (global::System.Int32)value_;
                            instance.ZuigaoLianshaSpecified = true;
                            continue;
                        }
                    case 57: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Fields 57 through 67 are floats again, each stored with its own
                            // Specified flag.
                            instance.ShanghaishuchuHero = (global::System.Single)value_;
                            instance.ShanghaishuchuHeroSpecified = true;
                            continue;
                        }
                    case 58: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ShanghaishuchuAdHero = (global::System.Single)value_;
                            instance.ShanghaishuchuAdHeroSpecified = true;
                            continue;
                        }
                    case 59: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ShanghaishuchuApHero = (global::System.Single)value_;
                            instance.ShanghaishuchuApHeroSpecified = true;
                            continue;
                        }
                    case 60: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Shanghaishuchu = (global::System.Single)value_;
                            instance.ShanghaishuchuSpecified = true;
                            continue;
                        }
                    case 61: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ShanghaishuchuAd = (global::System.Single)value_;
                            instance.ShanghaishuchuAdSpecified = true;
                            continue;
                        }
                    case 62: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ShanghaishuchuAp = (global::System.Single)value_;
                            instance.ShanghaishuchuApSpecified = true;
                            continue;
                        }
                    case 63: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ShanghaishuchuMaxCrit = (global::System.Single)value_;
                            instance.ShanghaishuchuMaxCritSpecified = true;
                            continue;
                        }
                    case 64: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Huifushengming = (global::System.Single)value_;
                            instance.HuifushengmingSpecified = true;
                            continue;
                        }
                    case 65: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Chengshoushanghai = (global::System.Single)value_;
                            instance.ChengshoushanghaiSpecified = true;
                            continue;
                        }
                    case 66: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ChengshoushanghaiAd = (global::System.Single)value_;
                            instance.ChengshoushanghaiAdSpecified = true;
                            continue;
                        }
                    case 67: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.ChengshoushanghaiAp = (global::System.Single)value_;
                            instance.ChengshoushanghaiApSpecified = true;
                            continue;
                        }
                    case 68: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            // Field 68 is the one int32 among the floats around it.
                            instance.Jishayeguai = (global::System.Int32)value_;
                            instance.JishayeguaiSpecified = true;
                            continue;
                        }
                    case 69: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Siwangshijian = (global::System.Single)value_;
                            instance.SiwangshijianSpecified = true;
                            continue;
                        }
                    // Numbering jumps from 69 to 90. Any field numbered 70 to 89 has no case and
                    // falls through to the extension-data path after the switch.
                    case 90: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            // Fields 90 to 93 are floats read like Hp.
                            instance.Rp = (global::System.Single)value_;
                            instance.RpSpecified = true;
                            continue;
                        }
                    case 91: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Ep = (global::System.Single)value_;
                            instance.EpSpecified = true;
                            continue;
                        }
                    case 92: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Rpre = (global::System.Single)value_;
                            instance.RpreSpecified = true;
                            continue;
                        }
                    case 93: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadSingle();
                            instance.Epre = (global::System.Single)value_;
                            instance.EpreSpecified = true;
                            continue;
                        }
                    // The gaps 94 to 99 and 102 to 200 are handled like the 70 to 89 gap: such
                    // fields are kept as extension data, not dropped.
                    case 100: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.LiveTime = (global::System.Int32)value_;
                            instance.LiveTimeSpecified = true;
                            continue;
                        }
                    case 101: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            // Form is a plain int32. No check limits it to any set of values.
                            instance.Form = (global::System.Int32)value_;
                            instance.FormSpecified = true;
                            continue;
                        }
                    // Fields 201 to 204 are int32 values read like the other int fields. Nothing
                    // in this method links them to the Position, Direction, SkillLevel or Equments
                    // data they are named after.
                    case 201: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.PositionChanged = (global::System.Int32)value_;
                            instance.PositionChangedSpecified = true;
                            continue;
                        }
                    case 202: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.DirectionChanged = (global::System.Int32)value_;
                            instance.DirectionChangedSpecified = true;
                            continue;
                        }
                    case 203: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.SkillLevelChanged = (global::System.Int32)value_;
                            instance.SkillLevelChangedSpecified = true;
                            continue;
                        }
                    case 204: {
                            if (instance == null) {
                                instance = new PBGameObjectProperty();
                                ProtoReader.NoteObject(instance, source);
                            }
                            var value_ = source.ReadInt32();
                            instance.EqumentsChanged = (global::System.Int32)value_;
                            instance.EqumentsChangedSpecified = true;
                            continue;
                        }
                }
                // Reached only when no case matched. The object is created first so that an
                // unknown field has somewhere to go, even if it arrives before any known one.
                if (instance == null) {
                    instance = new PBGameObjectProperty();
                    ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData reads the unrecognised field and stores it with the
                // instance's extension data, which needs PBGameObjectProperty to be IExtensible.
                // This also consumes the field's bytes, so the next ReadFieldHeader lines up with
                // the following header.
                source.AppendExtensionData(instance);
            }
            // An empty message, such as a zero-length sub-item, never enters the loop body, so a
            // new object is created here. The method therefore never returns null.
            if (instance == null) {
                instance = new PBGameObjectProperty();
                ProtoReader.NoteObject(instance, source);
            }
            // When the caller passed a non-null instance, this is that same reference, filled in
            // place.
            return instance;
        }
    }

}
