/*
 * Mirrors a native class hierarchy with three managed wrappers: a root derived from
 * Approx_SweepFunction and two subclasses of it. Each wrapper is constructed by casting its native
 * pointer up to the parent's pointer type. Each class exposes a type_descriptor read from native
 * code and a pair of DownCast methods. DownCast looks up the wrapper types registered as
 * subclasses in Standard_Transient.classTree.subclassMap and asks each, by reflection, to wrap the
 * pointer. A pointer resolves to the first registered subclass that returns a wrapper, or
 * otherwise to the class being asked.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	public class BRepBlend_AppFuncRoot : Approx_SweepFunction
	{
		public unsafe BRepBlend_AppFuncRoot(global::BRepBlend_AppFuncRoot* instance)
			: base((global::Approx_SweepFunction*)instance)
		{
		}
		
		public BRepBlend_AppFuncRoot(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		new public static unsafe Standard_Type type_descriptor
		{
			// Each read calls into native code and converts the result to a Standard_Type through
			// Module1._ToNET; nothing is cached here.
			get{return Module1._ToNET(Module1.bsjq());}
		}

		
		new public static unsafe BRepBlend_AppFuncRoot DownCast(global::BRepBlend_AppFuncRoot* val)
		{
			if (val == null)
				return null;
			{
				Type dowmcast_type = typeof(Occt.BRepBlend_AppFuncRoot);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(dowmcast_type))
				{
					// The map's enumeration order decides which subclass is asked first, and the
					// first non-null answer wins.
					foreach(Type sub_type in Standard_Transient.classTree.subclassMap[dowmcast_type])
					{
						// The argument is an IntPtr, so reflection binds to each subclass's
						// DownCast(IntPtr). That overload in turn searches the subclass's own
						// registered subclasses, which makes the search depth-first.
						var dowmcast_args = new object[] { new IntPtr((void*)val) };
						var pOwner = sub_type.InvokeMember("DownCast",BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public,null,null,dowmcast_args);
						if (pOwner != null)
						{
							// If a subclass returns an object that is not a BRepBlend_AppFuncRoot,
							// this cast throws InvalidCastException.
							return (Occt.BRepBlend_AppFuncRoot)pOwner;
						}
					}
				}
			}
			// With no map entry or no subclass answer, the pointer is wrapped as this exact class.
			return new BRepBlend_AppFuncRoot(val);
		}
		
		
		new public static unsafe BRepBlend_AppFuncRoot DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer here, so this returns null just like the pointer
			// overload.
			return DownCast((global::BRepBlend_AppFuncRoot*)val.ToPointer());
		}
	}

	public class BRepBlend_AppFunc : BRepBlend_AppFuncRoot
	{
		public unsafe BRepBlend_AppFunc(global::BRepBlend_AppFunc* instance)
			: base((global::BRepBlend_AppFuncRoot*)instance)
		{
		}
		
		public BRepBlend_AppFunc(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		new public static unsafe Standard_Type type_descriptor
		{
			get{return Module1._ToNET(Module1.bsjp());}
		}

		
		/// <summary>
		/// Runs the same search as BRepBlend_AppFuncRoot.DownCast, starting from this class's own
		/// subclass entries.
		/// </summary>
		new public static unsafe BRepBlend_AppFunc DownCast(global::BRepBlend_AppFunc* val)
		{
			if (val == null)
				return null;
			{
				Type dowmcast_type = typeof(Occt.BRepBlend_AppFunc);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(dowmcast_type))
				{
					foreach(Type sub_type in Standard_Transient.classTree.subclassMap[dowmcast_type])
					{
						var dowmcast_args = new object[] { new IntPtr((void*)val) };
						var pOwner = sub_type.InvokeMember("DownCast",BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public,null,null,dowmcast_args);
						if (pOwner != null)
						{
							return (Occt.BRepBlend_AppFunc)pOwner;
						}
					}
				}
			}
			return new BRepBlend_AppFunc(val);
		}
		
		
		new public static unsafe BRepBlend_AppFunc DownCast(IntPtr val)
		{
			return DownCast((global::BRepBlend_AppFunc*)val.ToPointer());
		}
	}

	public class BRepBlend_AppFuncRst : BRepBlend_AppFuncRoot
	{
		public unsafe BRepBlend_AppFuncRst(global::BRepBlend_AppFuncRst* instance)
			: base((global::BRepBlend_AppFuncRoot*)instance)
		{
		}
		
		public BRepBlend_AppFuncRst(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		new public static unsafe Standard_Type type_descriptor
		{
			get{return Module1._ToNET(Module1.bsjs());}
		}

		
		new public static unsafe BRepBlend_AppFuncRst DownCast(global::BRepBlend_AppFuncRst* val)
		{
			if (val == null)
				return null;
			{
				Type dowmcast_type = typeof(Occt.BRepBlend_AppFuncRst);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(dowmcast_type))
				{
					foreach(Type sub_type in Standard_Transient.classTree.subclassMap[dowmcast_type])
					{
						var dowmcast_args = new object[] { new IntPtr((void*)val) };
						var pOwner = sub_type.InvokeMember("DownCast",BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public,null,null,dowmcast_args);
						if (pOwner != null)
						{
							return (Occt.BRepBlend_AppFuncRst)pOwner;
						}
					}
				}
			}
			return new BRepBlend_AppFuncRst(val);
		}
		
		
		new public static unsafe BRepBlend_AppFuncRst DownCast(IntPtr val)
		{
			return DownCast((global::BRepBlend_AppFuncRst*)val.ToPointer());
		}
	}
}
