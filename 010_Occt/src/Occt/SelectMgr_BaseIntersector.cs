/*
 * Managed wrapper for the native base intersector, derived from Standard_Transient and used as the
 * base of SelectMgr_BaseFrustum. DownCast maps a raw pointer to the most derived wrapper: each
 * subclass registered for this type in Standard_Transient.classTree.subclassMap is asked in turn
 * through its public static DownCast, and a plain SelectMgr_BaseIntersector is built only if none
 * returns an object.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Defines an abstract intersector
    /// </summary>
    /// <remarks>It could be used for picking points, rays and regions</remarks>
    /// <remarks>Represents basic attributes of all intersectors</remarks>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
	public class SelectMgr_BaseIntersector : Standard_Transient
	{
        public SelectMgr_BaseIntersector(NativeInit.InitMode init) : base(init) { }
        /// <summary>
        /// The pointer reaches the base as a Standard_Transient pointer.
        /// </summary>
        public unsafe SelectMgr_BaseIntersector(global::SelectMgr_BaseIntersector* instance) : base((global::Standard_Transient*)instance) { }

        public static unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bpyn()); }
        }

        public static unsafe new SelectMgr_BaseIntersector DownCast(global::SelectMgr_BaseIntersector* val)
        {
            if (val == null) return null;
            Type t = typeof(SelectMgr_BaseIntersector);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var s in Standard_Transient.classTree.subclassMap[t])
                {
                    // Boxing as IntPtr makes reflection pick the IntPtr overload on the subclass.
                    object[] param = new object[1] {new IntPtr(val)};
                    object obj = s.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
                    // Null answers fall through to the next subclass, so the first non-null one is
                    // returned.
                    if (obj == null) continue;
                    return (SelectMgr_BaseIntersector)obj;
                }
            }
            // Fallback when no subclass is registered or none returns an object.
            return new SelectMgr_BaseIntersector(val);
        }

        public static unsafe new SelectMgr_BaseIntersector DownCast(IntPtr val)
        {
            // A zero address becomes null, which the pointer overload returns as null.
            return SelectMgr_BaseIntersector.DownCast((global::SelectMgr_BaseIntersector*)val.ToPointer());
        }

	}
}
