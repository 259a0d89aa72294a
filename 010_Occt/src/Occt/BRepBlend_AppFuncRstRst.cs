/*
 * Wraps a native BRepBlend_AppFuncRstRst as a subclass of BRepBlend_AppFuncRoot. It exposes the
 * native type descriptor and a DownCast that returns the most specific registered wrapper for a
 * pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
	public class BRepBlend_AppFuncRstRst : BRepBlend_AppFuncRoot
	{
		/// <summary>
		/// The pointer is cast to the base type and handed to the base constructor.
		/// </summary>
		public unsafe BRepBlend_AppFuncRstRst(global::BRepBlend_AppFuncRstRst* instance) : base((global::BRepBlend_AppFuncRoot*)instance)
		{
		}

		public BRepBlend_AppFuncRstRst(NativeHandles.NativeInit.InitMode init)  : base(init)
		{
		}
		
		/// <summary>
		/// Gets the native descriptor from Module1.bsju and converts it with Module1._ToNET.
		/// </summary>
		public static unsafe new Standard_Type type_descriptor 
		{
			get
			{
				var val = Module1.bsju();
				return Module1._ToNET(val);
			}
		}
        
		/// <summary>
		/// Null returns null. Otherwise each registered subclass's public static DownCast is called
		/// by reflection with an IntPtr, and the first non-null result wins. For example, if type A
		/// returns null and type B returns a wrapper, B's wrapper is returned. With no registered
		/// subclass match, a plain wrapper of this type is built.
		/// </summary>
		public static unsafe new BRepBlend_AppFuncRstRst  DownCast(global::BRepBlend_AppFuncRstRst* val)
		{
			if(null == val)
			{
				return null;
			}
			var classType = typeof(BRepBlend_AppFuncRstRst);
	        if(Standard_Transient.classTree.subclassMap.ContainsKey(classType))
	        {
	            var subClasses = Standard_Transient.classTree.subclassMap[classType];
	            foreach(var sClassType in subClasses)
	            {
	                var dynamicValue = sClassType.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
	                
	                if(null != dynamicValue)
	                {
	                    return (BRepBlend_AppFuncRstRst) dynamicValue;
	                }
	            }
	        }
			
			return new BRepBlend_AppFuncRstRst(val);
		}
        
		/// <summary>
		/// IntPtr overload; it is the form the reflective call above passes arguments to.
		/// </summary>
		public static unsafe new BRepBlend_AppFuncRstRst DownCast(System.IntPtr val)
		{
			return DownCast((global::BRepBlend_AppFuncRstRst*)val.ToPointer());
		}
	}
}
