/*
 * Wraps native Geom_ConicalSurface pointers and picks the most specific registered .NET wrapper
 * for a given pointer. DownCast looks up types registered under Geom_ConicalSurface in
 * Standard_Transient.classTree.subclassMap, calls each one's static DownCast through reflection,
 * and falls back to a plain Geom_ConicalSurface wrapper. type_descriptor converts the native
 * descriptor from Module1.bvuk.
 */
using System;
using NativeHandles;

namespace Occt
{
    public class Geom_ConicalSurface : Geom_ElementarySurface
    {
        /// <summary>
        /// The pointer travels up the chain as Geom_ElementarySurface*, where the base classes
        /// store it.
        /// </summary>
        public unsafe Geom_ConicalSurface(global::Geom_ConicalSurface* instance) : base(( global::Geom_ElementarySurface*) instance)
        {
        }

        public Geom_ConicalSurface(NativeInit.InitMode init) : base(init)
        {
        }

        #region Public Static Methods

        #region type_descriptor
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvuk());
            }
        }
        #endregion

        #region DownCast
        /// <summary>
        /// A null pointer gives null. Subtypes are tried in list order and the first non-null
        /// result wins, so with several subtypes registered, their order in subclassMap decides the
        /// wrapper returned.
        /// </summary>
        public static unsafe Geom_ConicalSurface DownCast(global::Geom_ConicalSurface* val)
        {
            if (val == null)
                return null;
            else
            {
                Type key = typeof(Geom_ConicalSurface);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
                {
                    foreach (Type subtype in Standard_Transient.classTree.subclassMap[key])
                    {
                        // The pointer is passed boxed as IntPtr, so each registered subtype needs
                        // a public static DownCast that accepts one; InvokeMember throws if none
                        // matches.
                        var obj = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, new Object[] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (Geom_ConicalSurface)obj;
                        }
                    }
                }
                // Reached when no subtype is registered or every subtype returned null.
                return new Geom_ConicalSurface(val);
            }
        }

        public static unsafe Geom_ConicalSurface DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast((global::Geom_ConicalSurface*) val.ToPointer());
        }
        #endregion
        #endregion
    } // end class Geom_ConicalSurface
} // end namespace Occt
