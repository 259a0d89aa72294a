/*
 * Managed wrapper for the native 3D BVH builder, one level below BVH_BuilderTransient. Its
 * DownCast follows the same pattern as its base: registered subclasses from
 * Standard_Transient.classTree.subclassMap are tried in turn by reflection, and only when none
 * answers is a Select3D_BVHBuilder3d built.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Defines BVH builder for 3D objects
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
	public class Select3D_BVHBuilder3d : BVH_BuilderTransient
	{
        public Select3D_BVHBuilder3d(NativeInit.InitMode init) : base(init) { }
        /// <summary>
        /// The NativeBvhBuilder3d pointer is reinterpreted as a BVH_BuilderTransient pointer for
        /// the base.
        /// </summary>
        public unsafe Select3D_BVHBuilder3d(NativeBvhBuilder3d* instance) : base((global::BVH_BuilderTransient*)instance) { }

        public static unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bpyq()); }
        }

        public static unsafe new Select3D_BVHBuilder3d DownCast(NativeBvhBuilder3d* val)
        {
            if (val == null) return null;
            Type t = typeof(Select3D_BVHBuilder3d);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var s in Standard_Transient.classTree.subclassMap[t])
                {
                    // An IntPtr argument selects each subclass's IntPtr DownCast overload.
                    object[] param = new object[1] {new IntPtr(val)};
                    object obj = s.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
                    // The first subclass that returns non-null wins, so the order in the map
                    // decides ties.
                    if (obj == null) continue;
                    return (Select3D_BVHBuilder3d)obj;
                }
            }
            return new Select3D_BVHBuilder3d(val);
        }

        public static unsafe new Select3D_BVHBuilder3d DownCast(IntPtr val)
        {
            // A zero address gives a null pointer and therefore a null result.
            return Select3D_BVHBuilder3d.DownCast((NativeBvhBuilder3d*)val.ToPointer());
        }

	}
}
