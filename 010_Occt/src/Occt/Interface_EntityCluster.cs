/*
 * Managed wrapper for a native Interface_EntityCluster, built on Standard_Transient. DownCast
 * prefers any subclass registered for this type in Standard_Transient.classTree and calls each
 * one's DownCast through reflection. If none of them yields a wrapper, it wraps the pointer as an
 * Interface_EntityCluster.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public class Interface_EntityCluster : Standard_Transient
	{
		public unsafe Interface_EntityCluster(global::Interface_EntityCluster* instance) : base((global::Standard_Transient*)instance) 
		{
		}
		public	Interface_EntityCluster(NativeHandles.NativeInit.InitMode init) : base(init) 
		{
		}
		static public new unsafe Standard_Type type_descriptor
		{
			get
			{
				// The native type descriptor from Module1.byhe is converted to a managed
				// Standard_Type.
				return Module1._ToNET(Module1.byhe());
			}
		}
		public static unsafe new Interface_EntityCluster DownCast(global::Interface_EntityCluster* val)
		{
			if(null == val) return null;
			Type T_0 = typeof(Interface_EntityCluster);
			if(Standard_Transient.classTree.subclassMap.ContainsKey(T_0))
			{
				// Registered subclasses are tried in enumeration order, each receiving the pointer
				// as an IntPtr. The first non-null result wins.
				foreach(Type loopVar0 in Standard_Transient.classTree.subclassMap[T_0])
				{
					object[] args = new object[1];
					args[0] = new IntPtr(val);
					var obj = loopVar0.InvokeMember("DownCast",System.Reflection.BindingFlags.Static 
						| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,null,null,args);
					if(null != obj) return (Interface_EntityCluster)obj;
				}
			}
			// This fallback runs when nothing is registered for this type or every subclass
			// returned null.
			return new Interface_EntityCluster(val);
		}
		public static unsafe new Interface_EntityCluster DownCast(IntPtr val)
		{
			// Zero converts to a null pointer, so DownCast(IntPtr.Zero) returns null.
			return DownCast((global::Interface_EntityCluster*)(val.ToPointer()));
		}
	}
}
