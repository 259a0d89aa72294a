/*
 * Managed wrapper for a native Interface_CopyMap, built on the Interface_CopyControl wrapper.
 * DownCast first tries every subclass registered for this type in Standard_Transient.classTree. If
 * none returns a wrapper, it wraps the pointer as this type.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public class Interface_CopyMap : global::Occt.Interface_CopyControl
	{
		public unsafe Interface_CopyMap(global::Interface_CopyMap* instance) : base((global::Interface_CopyControl*)instance) 
		{
		}
		public	Interface_CopyMap(NativeHandles.NativeInit.InitMode init) : base(init) 
		{
		}
		static public new unsafe Standard_Type type_descriptor
		{
			get
			{
				// The native type descriptor from Module1.byhb is converted to its managed
				// Standard_Type with Module1._ToNET.
				return Module1._ToNET(Module1.byhb());
			}
		}
		public static unsafe new Interface_CopyMap DownCast(global::Interface_CopyMap* val)
		{
			if(null == val) return null;
			Type T_0 = typeof(Interface_CopyMap);
			if(Standard_Transient.classTree.subclassMap.ContainsKey(T_0))
			{
				// Each registered subclass's public static DownCast is called through reflection
				// with the pointer as an IntPtr. The first non-null result is returned, in the
				// collection's enumeration order.
				foreach(Type loopVar0 in Standard_Transient.classTree.subclassMap[T_0])
				{
					object[] args = new object[1];
					args[0] = new IntPtr(val);
					var obj = loopVar0.InvokeMember("DownCast",System.Reflection.BindingFlags.Static 
						| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,null,null,args);
					if(null != obj) return (Interface_CopyMap)obj;
				}
			}
			// No registered subclass exists, or none produced a wrapper, so the pointer is wrapped
			// as this type itself.
			return new Interface_CopyMap(val);
		}
		public static unsafe new Interface_CopyMap DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, which the overload above turns into a null
			// result.
			return DownCast((global::Interface_CopyMap*)(val.ToPointer()));
		}
	}
}
