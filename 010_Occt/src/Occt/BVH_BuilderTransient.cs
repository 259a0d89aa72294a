/*
 * Managed wrapper for a native BVH builder, derived from Standard_Transient. DownCast turns a raw
 * pointer into the most derived registered wrapper: it asks each subclass listed for this type in
 * Standard_Transient.classTree.subclassMap, through reflection, and falls back to a plain
 * BVH_BuilderTransient.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Generic BVH Builder interface
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
	public class BVH_BuilderTransient : Standard_Transient
	{
        public BVH_BuilderTransient(NativeInit.InitMode init) : base(init) { }
        /// <summary>
        /// The pointer is handed to the base as a Standard_Transient pointer.
        /// </summary>
        public unsafe BVH_BuilderTransient(global::BVH_BuilderTransient* instance) : base((global::Standard_Transient*)instance) { }

        public static unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bpyq()); }
        }

        public static unsafe new BVH_BuilderTransient DownCast(global::BVH_BuilderTransient* val)
        {
            if (val == null) return null;
            Type t = typeof(BVH_BuilderTransient);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var s in Standard_Transient.classTree.subclassMap[t])
                {
                    // Boxed as IntPtr so reflection binds to the subclass's IntPtr overload.
                    object[] param = new object[1] {new IntPtr(val)};
                    object obj = s.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
                    // A null result moves on to the next subclass; the first non-null one is
                    // returned.
                    if (obj == null) continue;
                    return (BVH_BuilderTransient)obj;
                }
            }
            return new BVH_BuilderTransient(val);
        }

        public static unsafe new BVH_BuilderTransient DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the overload above returns as null.
            return BVH_BuilderTransient.DownCast((global::BVH_BuilderTransient*)val.ToPointer());
        }

	}
}
