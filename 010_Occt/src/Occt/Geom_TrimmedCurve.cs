/*
 * Wraps native Geom_TrimmedCurve pointers and resolves them to the most specific registered .NET
 * wrapper. DownCast looks up subtypes registered for Geom_TrimmedCurve in
 * Standard_Transient.classTree.subclassMap, invokes each one's static DownCast by reflection, and
 * otherwise wraps the pointer as Geom_TrimmedCurve. type_descriptor converts the native descriptor
 * returned by Module1.bvtr.
 */
using System;
using NativeHandles;

namespace Occt
{
    public class Geom_TrimmedCurve : Geom_BoundedCurve
    {
        /// <summary>
        /// The pointer is passed up as Geom_BoundedCurve* for the base chain to hold.
        /// </summary>
        public unsafe Geom_TrimmedCurve(global::Geom_TrimmedCurve* instance) : base(( global::Geom_BoundedCurve*) instance)
        {
        }

        public Geom_TrimmedCurve(NativeInit.InitMode init) : base(init)
        {
        }

        #region Public Static Methods

        #region type_descriptor
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvtr());
            }
        }
        #endregion

        #region DownCast
        /// <summary>
        /// Null pointer gives null. The first registered subtype that returns non-null wins, so the
        /// order of entries in subclassMap matters.
        /// </summary>
        public static unsafe Geom_TrimmedCurve DownCast(global::Geom_TrimmedCurve* val)
        {
            if (val == null)
                return null;
            else
            {
                Type key = typeof(Geom_TrimmedCurve);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
                {
                    foreach (Type subtype in Standard_Transient.classTree.subclassMap[key])
                    {
                        // Subtypes receive the pointer as an IntPtr, so each needs a public static
                        // DownCast taking one, or InvokeMember throws.
                        var obj = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, new Object[] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (Geom_TrimmedCurve)obj;
                        }
                    }
                }
                // Used when nothing is registered or every subtype declined.
                return new Geom_TrimmedCurve(val);
            }
        }

        public static unsafe Geom_TrimmedCurve DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so the result is null.
            return DownCast((global::Geom_TrimmedCurve*) val.ToPointer());
        }
        #endregion
        #endregion
    } // end class Geom_TrimmedCurve
} // end namespace Occt
