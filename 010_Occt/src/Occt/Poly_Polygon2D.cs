/*
 * Wraps a native Poly_Polygon2D as a Standard_Transient and reads and writes its fields directly
 * at fixed byte offsets from the Transient address: a double at 8, a node array header at 16 and
 * an int at 24. DownCast picks the most specific registered managed subclass by asking each one,
 * through reflection, to wrap the pointer, and falls back to a plain Poly_Polygon2D. The node
 * array is exposed as a non-owning TColgp_Array1OfPnt2d over the embedded header, so it is valid
 * only while this object is.
 */
using System;
using System.Reflection;
using NativeHandles;
using Occt;
namespace Occt
{
    public class Poly_Polygon2D : Standard_Transient
    {
        /// <summary>
        /// The pointer is upcast to Standard_Transient* for the base constructor.
        /// </summary>
        public unsafe Poly_Polygon2D (global::Poly_Polygon2D* instance) : base ((global::Standard_Transient*) instance)
        {
        }

        public Poly_Polygon2D (NativeHandles.NativeInit.InitMode init) : base( init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                    // The native descriptor returned by buej is converted to its managed
                    // Standard_Type with _ToNET.
                    return Module1._ToNET ( Module1. buej());
            }
        }

        public static new unsafe Poly_Polygon2D DownCast (global::Poly_Polygon2D* val)
        {
            // A null pointer returns null; otherwise the first subclass whose public static
            // DownCast returns non-null wins, in the order the map lists them.
            if(val == null)
                return null;
            System.Type current_type = typeof(Poly_Polygon2D);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(current_type))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[current_type])
                {
                    System.Object[] argValues = new System.Object[1];
                    System.Object ret;
                    // The pointer is boxed as IntPtr so reflection binds to the IntPtr overload of
                    // each subclass's DownCast.
                    argValues[0] = (System.IntPtr)val;
                    ret = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, argValues);
                    if(ret != null)
                    {
                        return (Poly_Polygon2D)ret;
                    }
                }
            }
            return new Poly_Polygon2D(val);
        }

        public static new unsafe Poly_Polygon2D DownCast (System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::Poly_Polygon2D*)val.ToPointer());
        }

        public unsafe double Deflection
        {
            get
            {
                double __ret = *(double*)((IntPtr)Transient+8);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(double*)((IntPtr)Transient+8) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe int NbNodes
        {
            get
            {
                // Read-only: nothing here writes the int at offset 24.
                int __ret = *(int*)((IntPtr)Transient+24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.TColgp_Array1OfPnt2d Nodes
        {
            get
            {
                // Passing false means the array wrapper does not own the header embedded at offset
                // 16.
                Occt.TColgp_Array1OfPnt2d __ret = new Occt.TColgp_Array1OfPnt2d((global::NativeArray1Header*)((IntPtr)Transient+16), false);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::NativeArray1Header* __in0 = value.NativeInstance;
                // Hands the destination header at offset 16 and the value's header to bueb; a null
                // value throws when its NativeInstance is read.
                Module1.bueb((global::NativeArray1Header*)((IntPtr)Transient+16),__in0);
                GC.KeepAlive(this);
            }
        }

        public unsafe Occt.TColgp_Array1OfPnt2d ChangeNodes
        {
            get
            {
                // Same address as the Nodes getter, so both views refer to the same embedded
                // array.
                global::NativeArray1Header* __ref_ret = (global::NativeArray1Header*)((IntPtr)Transient+16);
                Occt.TColgp_Array1OfPnt2d __ret = __ref_ret == null ? null : new Occt.TColgp_Array1OfPnt2d(__ref_ret,false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

    }
}
