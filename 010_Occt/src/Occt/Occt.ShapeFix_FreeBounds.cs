/*
 * Presents a native ShapeFix_FreeBounds object through the FreeBoundsHandle wrapper, adding
 * factory methods and three read-only shape properties. Each property builds a non-owning wrapper
 * around memory at a fixed byte offset inside the native object, so those results stay valid only
 * while this object is alive.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    public partial class ShapeFix_FreeBounds : NativeHandles.FreeBoundsHandle
    {
        public static new unsafe global::ShapeFix_FreeBounds* To(System.IntPtr instancePtr)
        {
            return instancePtr == System.IntPtr.Zero ? (global::ShapeFix_FreeBounds*)null : (global::ShapeFix_FreeBounds*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null rather than an empty wrapper. Any other value is wrapped with the
        /// caller's ownership choice.
        /// </summary>
        public unsafe static global::Occt.ShapeFix_FreeBounds Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_FreeBounds((global::ShapeFix_FreeBounds*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static global::Occt.ShapeFix_FreeBounds Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_FreeBounds((global::ShapeFix_FreeBounds*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The copy shares the pointer without owning it, so disposing the copy leaves the
            // native object in place.
            return new global::Occt.ShapeFix_FreeBounds(this.NativeInstance, false);
        }

        public unsafe TopoDS_Compound ClosedWires
        {
            get
            {
                TopoDS_Compound ret = new TopoDS_Compound((global::TopoDS_Compound*)((global::ShapeFix_FreeBounds*)NativeInstance), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe TopoDS_Compound OpenWires
        {
            get
            {
                // Same pattern as ClosedWires, but the compound starts 12 bytes past the start of
                // the native object.
                TopoDS_Compound ret = new TopoDS_Compound((global::TopoDS_Compound*)((byte*)NativeInstance + 12), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe TopoDS_Shape Shape
        {
            get
            {
                // Module1._ToNET builds the result, non-owning, from the data 24 bytes into the
                // native object.
                TopoDS_Shape ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)NativeInstance + 24), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
