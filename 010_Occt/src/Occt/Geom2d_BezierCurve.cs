/*
 * Managed wrapper for a native Bezier curve. DownCast looks up subclasses registered for this type
 * in Standard_Transient.classTree.subclassMap and invokes each one's public static DownCast
 * through reflection, stopping at the first non-null wrapper. Otherwise it builds a plain wrapper,
 * while type_descriptor and MaxDegree forward to Module1.
 */
using System;
using System.Security;
using NativeHandles;
namespace Occt
{
	public class Geom2d_BezierCurve : Geom2d_BoundedCurve
	{
		public unsafe Geom2d_BezierCurve(global::Geom2d_BezierCurve* instance) : base((global::Geom2d_BoundedCurve*)instance)
		{

		}

		public Geom2d_BezierCurve(global::NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get 
			{
				return Module1._ToNET(Module1.bphx());
			}
		}

		public static unsafe new Geom2d_BezierCurve DownCast(global::Geom2d_BezierCurve* val) 
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Geom2d_BezierCurve);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (var item in Standard_Transient.classTree.subclassMap[type])
				{
					// The argument is boxed as IntPtr, since a raw pointer cannot be placed in an
					// object array.
					object thisObj2 = item.InvokeMember("DownCast",  System.Reflection.BindingFlags.InvokeMethod | 
					                                     System.Reflection.BindingFlags.Static | 
					                                     System.Reflection.BindingFlags.Public, 
                        null, null, new object[]{(IntPtr)(val)});
					if (thisObj2 != null)
					{
						return (Geom2d_BezierCurve)thisObj2;
					}
				}
			}
			// No registered subclass recognised the pointer, so it is wrapped as this class.
			return new Geom2d_BezierCurve(val);
		}
		public static unsafe new Geom2d_BezierCurve DownCast(IntPtr val) 
		{
			return DownCast((global::Geom2d_BezierCurve*)val.ToPointer());
		}

		/// <param name="Standard_Integer MaxDegree()"></param>
		public static int MaxDegree
		{
			get
			{
				int ret = Module1.bpht();
				return ret;
			}
		}
	}
}
