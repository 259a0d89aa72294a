/*
 * Wraps a native BVH_ObjectTransient as a Standard_Transient and recovers the most derived managed
 * wrapper for a native pointer. DownCast consults the subclass registry and invokes each
 * subclass's public static DownCast by reflection. It returns the first non-null result, or
 * otherwise a plain BVH_ObjectTransient.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
	public class BVH_ObjectTransient : Standard_Transient
	{
		/// <summary>
		/// The pointer is cast to the base native type and handed to the Standard_Transient
		/// constructor.
		/// </summary>
		public unsafe BVH_ObjectTransient(global::BVH_ObjectTransient* instance) : base((global::Standard_Transient*)instance)
		{
		}


		public BVH_ObjectTransient(NativeInit.InitMode init) : base( init )  {}
		public unsafe new static Standard_Type type_descriptor
		{
			get
			{
				Standard_Type __ret = Module1._ToNET(Module1.BVH_ObjectTransient_type_descriptor_get());
				return __ret;
			}


		}
		public unsafe new static BVH_ObjectTransient DownCast(global::BVH_ObjectTransient* val)
		{
			if (val == null)
			{
				return null;
			}
            Object obj_;
            Object[] args;
            Type type_ = typeof(BVH_ObjectTransient);
            // With no registered subclasses the loop is skipped.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                foreach (var subtype_ in Standard_Transient.classTree.subclassMap[type_])
                {
                    args = new Object[1];
                    IntPtr valPtr = new IntPtr(val);
                    args[0] = valPtr;
                    // The subclass receives the pointer as an IntPtr. A null result means that
                    // subclass does not claim it, and the next one is tried.
                    obj_ = subtype_.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (obj_ != null)
                    {
                        return (BVH_ObjectTransient)obj_;
                    }
                }
            }

            // Fallback wrapper used when no subclass claims the pointer.
            return new BVH_ObjectTransient(val);
		}
		/// <summary>
		/// Zero becomes a null pointer, which the other overload maps to null.
		/// </summary>
		public unsafe static BVH_ObjectTransient DownCast(IntPtr val)
		{
			return DownCast((global::BVH_ObjectTransient*)val.ToPointer());
		}
	}
}
