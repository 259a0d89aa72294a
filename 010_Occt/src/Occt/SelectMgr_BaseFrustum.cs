/*
 * Managed wrapper for a native selecting frustum, derived from SelectMgr_BaseIntersector. DownCast
 * resolves a raw pointer to the most specific wrapper by asking every subclass registered for this
 * type in Standard_Transient.classTree.subclassMap, through reflection, and otherwise wraps it as
 * SelectMgr_BaseFrustum.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Defines base selecting frustum
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
	public class SelectMgr_BaseFrustum : SelectMgr_BaseIntersector
	{
        public SelectMgr_BaseFrustum(NativeInit.InitMode init) : base(init) { }
        /// <summary>
        /// Passes the pointer up as a SelectMgr_BaseIntersector pointer.
        /// </summary>
        public unsafe SelectMgr_BaseFrustum(global::SelectMgr_BaseFrustum* instance) : base((global::SelectMgr_BaseIntersector*)instance) { }

        public static unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bpym()); }
        }

        public static unsafe new SelectMgr_BaseFrustum DownCast(global::SelectMgr_BaseFrustum* val)
        {
            // A null pointer short-circuits before any reflection runs.
            if (val == null) return null;
            Type t = typeof(SelectMgr_BaseFrustum);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var s in Standard_Transient.classTree.subclassMap[t])
                {
                    // Wrapped as IntPtr because pointer types cannot be boxed into the argument
                    // array.
                    object[] param = new object[1] {new IntPtr(val)};
                    object obj = s.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
                    // Subclasses returning null are skipped; the first non-null result is
                    // returned.
                    if (obj == null) continue;
                    return (SelectMgr_BaseFrustum)obj;
                }
            }
            return new SelectMgr_BaseFrustum(val);
        }

        public static unsafe new SelectMgr_BaseFrustum DownCast(IntPtr val)
        {
            // IntPtr.Zero yields a null pointer and so a null result.
            return SelectMgr_BaseFrustum.DownCast((global::SelectMgr_BaseFrustum*)val.ToPointer());
        }

	}
}
