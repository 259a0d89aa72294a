/*
 * Managed wrapper for the native frustum builder, derived directly from Standard_Transient. Its
 * DownCast tries each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, through reflection, returns the first non-null
 * wrapper, and otherwise builds a SelectMgr_FrustumBuilder around the pointer.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Tool providing functionality for perspective projection.
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
	public class SelectMgr_FrustumBuilder : Standard_Transient
	{
        public SelectMgr_FrustumBuilder(NativeInit.InitMode init) : base(init) { }
        /// <summary>
        /// The pointer is passed to the base as a Standard_Transient pointer.
        /// </summary>
        public unsafe SelectMgr_FrustumBuilder(global::SelectMgr_FrustumBuilder* instance) : base((global::Standard_Transient*)instance) { }

        public static unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bpyo()); }
        }

        public static unsafe new SelectMgr_FrustumBuilder DownCast(global::SelectMgr_FrustumBuilder* val)
        {
            // A null pointer returns null before the subclass map is consulted.
            if (val == null) return null;
            Type t = typeof(SelectMgr_FrustumBuilder);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var s in Standard_Transient.classTree.subclassMap[t])
                {
                    // An IntPtr argument lets reflection bind to each subclass's IntPtr overload.
                    object[] param = new object[1] {new IntPtr(val)};
                    object obj = s.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
                    // Skips a subclass that gives null; the first non-null result wins.
                    if (obj == null) continue;
                    return (SelectMgr_FrustumBuilder)obj;
                }
            }
            return new SelectMgr_FrustumBuilder(val);
        }

        public static unsafe new SelectMgr_FrustumBuilder DownCast(IntPtr val)
        {
            // IntPtr.Zero maps to null and thus to a null result.
            return SelectMgr_FrustumBuilder.DownCast((global::SelectMgr_FrustumBuilder*)val.ToPointer());
        }

	}
}
