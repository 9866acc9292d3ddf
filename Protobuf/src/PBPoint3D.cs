/*
 * Declares a point message with three single-precision coordinates, each optional on the wire and
 * read as 0 when absent. Fields this contract does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBPoint3D")]
        public class PBPoint3D : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null marks an absent coordinate. A fresh instance writes no fields, while a point
            /// built by assigning 0 to each axis writes all three.
            /// </summary>
            private float? _x;
            private float? _y;
            private float? _z;
            private ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// FixedSize writes each float as four bytes, so every present coordinate costs five
            /// bytes, counting its one-byte tag, whatever its value.
            /// </summary>
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = ProtoBuf.DataFormat.FixedSize)]
            public float X
            {
                // X reads as 0 when absent, which cannot be told from a real 0 unless XSpecified
                // is checked.
                get { return _x ?? default(float); }
                set { _x = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool XSpecified
            {
                get { return _x != null; }
                // Setting true on an unset axis stores 0f so it is sent; setting false drops it
                // from the output.
                set { if (value == (_x == null)) _x = value ? this.X : (float?)null; }
            }
            private bool ShouldSerializeX() { return XSpecified; }
            private void ResetX() { XSpecified = false; }

            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = ProtoBuf.DataFormat.FixedSize)]
            public float Y
            {
                get { return _y ?? default(float); }
                set { _y = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool YSpecified
            {
                get { return _y != null; }
                set { if (value == (_y == null)) _y = value ? this.Y : (float?)null; }
            }
            private bool ShouldSerializeY() { return YSpecified; }
            private void ResetY() { YSpecified = false; }

            [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = ProtoBuf.DataFormat.FixedSize)]
            public float Z
            {
                get { return _z ?? default(float); }
                set { _z = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool ZSpecified
            {
                get { return _z != null; }
                set { if (value == (_z == null)) _z = value ? this.Z : (float?)null; }
            }
            private bool ShouldSerializeZ() { return ZSpecified; }
            private void ResetZ() { ZSpecified = false; }
            


            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
