/*
 * Wraps a native triangle set as a transient object and maps a native pointer to the most specific
 * registered managed wrapper. DownCast tries each registered subclass through reflection. It falls
 * back to a plain BRepExtrema_TriangleSet when none of them returns a wrapper.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
	public class BRepExtrema_TriangleSet : BVH_ObjectTransient
	{
		public unsafe BRepExtrema_TriangleSet(global::BRepExtrema_TriangleSet* instance) : base((global::BVH_ObjectTransient*)instance)
		{
		}


		public BRepExtrema_TriangleSet(NativeInit.InitMode init) : base( init )  {}
		public unsafe new static Standard_Type type_descriptor
		{
			get
			{
				Standard_Type __ret = Module1._ToNET(Module1.BRepExtrema_TriangleSet_type_descriptor_get());
				return __ret;
			}


		}
		public unsafe new static BRepExtrema_TriangleSet DownCast(global::BRepExtrema_TriangleSet* val)
		{
			if (val == null)
			{
				return null;
			}
            Object obj_;
            Object[] args;
            Type type_ = typeof(BRepExtrema_TriangleSet);
            // A type with no registered subclasses goes straight to the fallback wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                foreach (var subtype_ in Standard_Transient.classTree.subclassMap[type_])
                {
                    args = new Object[1];
                    IntPtr valPtr = new IntPtr(val);
                    args[0] = valPtr;
                    // Each subclass's public static DownCast is invoked by name with the pointer
                    // passed as an IntPtr. The first non-null result wins, so list order decides
                    // between subclasses.
                    obj_ = subtype_.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (obj_ != null)
                    {
                        return (BRepExtrema_TriangleSet)obj_;
                    }
                }
            }

            // Fallback used when no subclass claims the pointer.
            return new BRepExtrema_TriangleSet(val);
		}
		/// <summary>
		/// A zero IntPtr becomes a null pointer, and the pointer overload returns null for it.
		/// </summary>
		public unsafe static BRepExtrema_TriangleSet DownCast(IntPtr val)
		{
			return DownCast((global::BRepExtrema_TriangleSet*)val.ToPointer());
		}
	}
}
