/*
 * Wraps a native HeaderSection_FileDescription as a Standard_Transient and turns raw pointers into
 * the most specific registered managed wrapper. type_descriptor calls the native side on every
 * read.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class HeaderSection_FileDescription : Standard_Transient
	{
	
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxho());
			}
		}

		public unsafe HeaderSection_FileDescription(global::HeaderSection_FileDescription* instance) : base((global::Standard_Transient*)instance) { }
		
		public HeaderSection_FileDescription(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// A null pointer gives null. Otherwise, each type listed for this class in
		/// classTree.subclassMap has its public static DownCast invoked by reflection with the
		/// pointer as an IntPtr. For example, with [A, B] where A returns null, B's result is
		/// returned. If none match, a plain wrapper is made.
		/// </summary>
		public static unsafe HeaderSection_FileDescription DownCast(global::HeaderSection_FileDescription* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(HeaderSection_FileDescription);
			if (classTree.subclassMap.ContainsKey(childClassType))
			{
				foreach (Type TempType in classTree.subclassMap[childClassType])
				{
					object[] Params1 = new object[1];
					IntPtr Params2 = new IntPtr((void*)val);
					Params1[0] = Params2;
					object RetObj = TempType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, Params1);
					if (RetObj != null)
					{
						return (HeaderSection_FileDescription)RetObj;
					}
				}
			}
			return new HeaderSection_FileDescription(val);
		}
		
		public static unsafe HeaderSection_FileDescription DownCast(IntPtr val)
		{
			return HeaderSection_FileDescription.DownCast((global::HeaderSection_FileDescription*)val.ToPointer());
		}
	}
}
