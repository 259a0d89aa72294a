/*
 * Wraps a native TopOpeBRepBuild_Pave as a TopOpeBRepBuild_Loop and picks the most specific
 * registered .NET wrapper type for a native pointer through DownCast.
 */
using System;
using System.Reflection;

namespace Occt
{
	public unsafe class TopOpeBRepBuild_Pave : TopOpeBRepBuild_Loop
	{
		public TopOpeBRepBuild_Pave(global::TopOpeBRepBuild_Pave* instance)
			: base((global::TopOpeBRepBuild_Loop*)instance)
		{
		}

		public TopOpeBRepBuild_Pave(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.ccpw());
			}
		}

		public static TopOpeBRepBuild_Pave DownCast(global::TopOpeBRepBuild_Pave* val)
		{
			if (val == null)
				return null;

			// Each subclass registered under this type in Standard_Transient.classTree.subclassMap
			// gets its public static DownCast invoked through reflection with the pointer as an
			// IntPtr. The first non-null result wins, so registration order decides ties.
			Type type = typeof(TopOpeBRepBuild_Pave);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
				{
					object[] args = new object[] { new IntPtr(val) };
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
					if (result != null)
						return (TopOpeBRepBuild_Pave)result;
				}
			}
			// With no matching subclass, the pointer is wrapped as a plain TopOpeBRepBuild_Pave.
			return new TopOpeBRepBuild_Pave(val);
		}

		/// <summary>
		/// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
		/// </summary>
		public static TopOpeBRepBuild_Pave DownCast(IntPtr val)
		{
			return DownCast((global::TopOpeBRepBuild_Pave*)val.ToPointer());
		}
	}
}
