/*
 * Wraps a native curve-projection object as a managed Standard_Transient. The wrapper holds the
 * native pointer, and each member passes it to an OcctDLL entry point, then calls GC.KeepAlive so
 * the wrapper stays reachable until that call returns. DownCast turns a raw pointer into the most
 * derived registered wrapper. SetPrecision, the two mode properties and Status read or change
 * state on the same native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class ShapeConstruct_ProjectCurveOnSurface : Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native instance; the pointer is upcast so the base class can store it
        /// as a Standard_Transient.
        /// </summary>
        public unsafe ShapeConstruct_ProjectCurveOnSurface(global::ShapeConstruct_ProjectCurveOnSurface* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeConstruct_ProjectCurveOnSurface(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeConstruct_ProjectCurveOnSurface_type_descriptor()); }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise it asks each subclass registered under this
        /// type in classTree.subclassMap, through that subclass's public static DownCast taking an
        /// IntPtr, and returns the first non-null answer. If no subclass answers, it falls back to
        /// a plain wrapper of this type.
        /// </summary>
        public new unsafe static ShapeConstruct_ProjectCurveOnSurface DownCast(global::ShapeConstruct_ProjectCurveOnSurface* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeConstruct_ProjectCurveOnSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach (var c in Standard_Transient.classTree.subclassMap[thisType])
                {
                    var result =
                        c.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                            null,
                            null,
                            new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (ShapeConstruct_ProjectCurveOnSurface)result;
                    }
                }
            }

            return new ShapeConstruct_ProjectCurveOnSurface(val);
        }

        public new unsafe static ShapeConstruct_ProjectCurveOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::ShapeConstruct_ProjectCurveOnSurface*)val.ToPointer());
        }


        public unsafe void SetPrecision(double preci)
        {
            OcctDLL.ShapeConstruct_ProjectCurveOnSurface_SetPrecision(Transient, preci);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The native accessor returns a pointer to the flag itself. The getter reads one byte and
        /// treats any nonzero value as true, and the setter writes through the same pointer.
        /// </summary>
        public unsafe bool BuildCurveMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var ret = *(byte*)OcctDLL.ShapeConstruct_ProjectCurveOnSurface_BuildCurveMode(Transient) != 0;
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *OcctDLL.ShapeConstruct_ProjectCurveOnSurface_BuildCurveMode(Transient) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Reads and writes the int in place through the pointer the native accessor returns, so
        /// there is no separate setter call.
        /// </summary>
        public unsafe int AdjustOverDegenMode
        {
            get
            {
                var ret = *OcctDLL.ShapeConstruct_ProjectCurveOnSurface_AdjustOverDegenMode(Transient);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *OcctDLL.ShapeConstruct_ProjectCurveOnSurface_AdjustOverDegenMode(Transient) = value;
                GC.KeepAlive(this);
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Status(ShapeExtend_Status theStatus)
        {
            var ret = OcctDLL.ShapeConstruct_ProjectCurveOnSurface_Status(Transient, (global::ShapeExtend_Status)theStatus);
            GC.KeepAlive(this);
            return ret;
        }
        
    }
}
