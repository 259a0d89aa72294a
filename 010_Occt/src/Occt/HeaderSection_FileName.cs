/*
 * Wraps a native HeaderSection_FileName as a Standard_Transient. DownCast picks the most specific
 * registered wrapper for a raw pointer, and type_descriptor queries the native side on each read.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class HeaderSection_FileName : Standard_Transient
	{
	
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxhq());
			}
		}

		public unsafe HeaderSection_FileName(global::HeaderSection_FileName* instance) : base((global::Standard_Transient*)instance) { }
		
		public HeaderSection_FileName(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Tries the registered subclass types in list order, passing the pointer boxed as an
		/// IntPtr to each one's static DownCast. The first non-null result wins, and a plain
		/// HeaderSection_FileName is the fallback. A null pointer returns null before any lookup.
		/// </summary>
		public static unsafe HeaderSection_FileName DownCast(global::HeaderSection_FileName* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(HeaderSection_FileName);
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
						return (HeaderSection_FileName)RetObj;
					}
				}
			}
			return new HeaderSection_FileName(val);
		}
		
		/// <summary>
		/// IntPtr.Zero becomes a null pointer and so yields null.
		/// </summary>
		public static unsafe HeaderSection_FileName DownCast(IntPtr val)
		{
			return HeaderSection_FileName.DownCast((global::HeaderSection_FileName*)val.ToPointer());
		}
	}
}
