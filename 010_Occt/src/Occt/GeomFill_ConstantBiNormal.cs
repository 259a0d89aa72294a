/*
 * Wraps a native constant-binormal trihedron law as a managed GeomFill_TrihedronLaw and resolves
 * which registered managed type should stand for a pointer. DownCast checks
 * Standard_Transient.classTree for subclasses of this type and lets each try its own DownCast
 * through reflection. The first non-null wrapper is returned; otherwise a wrapper of this class is
 * made.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomFill_ConstantBiNormal : GeomFill_TrihedronLaw
    {
        /// <summary>
        /// Upcasts to the native trihedron law type for the base constructor.
        /// </summary>
        public unsafe GeomFill_ConstantBiNormal (global::GeomFill_ConstantBiNormal* instance)
            : base((global::GeomFill_TrihedronLaw*)instance)
        {
        }

        public GeomFill_ConstantBiNormal (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Converts the native descriptor through _ToNET on each read, with no caching here.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwkj ());
            }
        }

        public static unsafe GeomFill_ConstantBiNormal DownCast (global::GeomFill_ConstantBiNormal* val)
        {
            // A null pointer returns null before any lookup.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomFill_ConstantBiNormal);

            Type[] subClasses = null;
            // No registered subclasses means the loop is skipped entirely.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // The search stops at the first subclass whose DownCast returns non-null.
                    // InvokeMember throws if the subclass has no public static DownCast that fits
                    // the IntPtr argument.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomFill_ConstantBiNormal)res;
                }
            }

            // Reached when no subclass produced a wrapper.
            return new GeomFill_ConstantBiNormal (val);
        }

        public static unsafe GeomFill_ConstantBiNormal DownCast (IntPtr val)
        {
            // IntPtr.Zero yields a null pointer and therefore null.
            return DownCast ((global::GeomFill_ConstantBiNormal*)val.ToPointer ());
        }
    }

}
