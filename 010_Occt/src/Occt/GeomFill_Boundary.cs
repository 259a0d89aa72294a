/*
 * Wraps native boundary objects as managed Standard_Transient subclasses and, given a pointer,
 * returns the registered managed type chosen for it. DownCast looks up subclasses in the shared
 * class tree and delegates to each subclass's DownCast through reflection. The first non-null
 * answer wins; otherwise the pointer becomes a plain instance of this class.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomFill_Boundary : Standard_Transient
    {
        /// <summary>
        /// Casts the pointer up to Standard_Transient for the base constructor.
        /// </summary>
        public unsafe GeomFill_Boundary (global::GeomFill_Boundary* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public GeomFill_Boundary (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Converts the native type descriptor on every read; this class keeps no copy.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwkc ());
            }
        }

        public static unsafe GeomFill_Boundary DownCast (global::GeomFill_Boundary* val)
        {
            // A null pointer produces null without touching the class tree.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomFill_Boundary);

            Type[] subClasses = null;
            // Skips the search when no subclass is registered for this type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // Calls the static DownCast(IntPtr) on the subclass with a null target; a
                    // non-null result ends the loop and is returned as this type.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomFill_Boundary)res;
                }
            }

            // Fallback wrapper when no subclass claimed the pointer.
            return new GeomFill_Boundary (val);
        }

        public static unsafe GeomFill_Boundary DownCast (IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer and so to null.
            return DownCast ((global::GeomFill_Boundary*)val.ToPointer ());
        }
    }

}
