/*
 * Managed wrapper for a native Interface_FileReaderData, built on Standard_Transient. DownCast
 * resolves the most specific managed type by calling, through reflection, the DownCast of each
 * subclass registered for this type in Standard_Transient.classTree. If none returns a wrapper, it
 * falls back to wrapping the pointer as Interface_FileReaderData.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public class Interface_FileReaderData : Standard_Transient
	{
		public unsafe Interface_FileReaderData(global::Interface_FileReaderData* instance) : base((global::Standard_Transient*)instance) 
		{
		}
		public	Interface_FileReaderData(NativeHandles.NativeInit.InitMode init) : base(init) 
		{
		}
		static public new unsafe Standard_Type type_descriptor
		{
			get
			{
				// The native type descriptor from Module1.byho is converted to its managed
				// Standard_Type.
				return Module1._ToNET(Module1.byho());
			}
		}
		public static unsafe new Interface_FileReaderData DownCast(global::Interface_FileReaderData* val)
		{
			if(null == val) return null;
			Type T_0 = typeof(Interface_FileReaderData);
			if(Standard_Transient.classTree.subclassMap.ContainsKey(T_0))
			{
				// Subclasses are tried in enumeration order with the pointer passed as an IntPtr.
				// The first non-null wrapper is returned and cast to this type.
				foreach(Type loopVar0 in Standard_Transient.classTree.subclassMap[T_0])
				{
					object[] args = new object[1];
					args[0] = new IntPtr(val);
					var obj = loopVar0.InvokeMember("DownCast",System.Reflection.BindingFlags.Static 
						| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,null,null,args);
					if(null != obj) return (Interface_FileReaderData)obj;
				}
			}
			// Reached when no subclass is registered or all of them returned null.
			return new Interface_FileReaderData(val);
		}
		public static unsafe new Interface_FileReaderData DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so the result is null.
			return DownCast((global::Interface_FileReaderData*)(val.ToPointer()));
		}
	}
}
