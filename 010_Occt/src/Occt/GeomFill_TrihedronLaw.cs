/*
 * Wraps native trihedron law objects as managed Standard_Transient subclasses and maps a pointer
 * to its registered managed type. DownCast consults the shared class tree and calls each
 * registered subclass's DownCast by reflection, returning the first non-null result. If none
 * succeed, it builds a plain wrapper of this class.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomFill_TrihedronLaw : Standard_Transient
    {
        /// <summary>
        /// Casts the pointer up to Standard_Transient and passes it to the base constructor.
        /// </summary>
        public unsafe GeomFill_TrihedronLaw (global::GeomFill_TrihedronLaw* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public GeomFill_TrihedronLaw (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Rebuilds the managed Standard_Type from the native descriptor on every access.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwkk ());
            }
        }

        public static unsafe GeomFill_TrihedronLaw DownCast (global::GeomFill_TrihedronLaw* val)
        {
            // Null pointer in, null reference out.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomFill_TrihedronLaw);

            Type[] subClasses = null;
            // Only types registered with subclasses search further down the tree.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // The IntPtr argument selects the subclass's DownCast(IntPtr) overload, which
                    // recurses into that subclass's own entries. A null answer moves on to the
                    // next registered subclass.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomFill_TrihedronLaw)res;
                }
            }

            // Fallback when no subclass returned a wrapper.
            return new GeomFill_TrihedronLaw (val);
        }

        public static unsafe GeomFill_TrihedronLaw DownCast (IntPtr val)
        {
            // Treats IntPtr.Zero as a null pointer, so the result is null.
            return DownCast ((global::GeomFill_TrihedronLaw*)val.ToPointer ());
        }
    }

}
