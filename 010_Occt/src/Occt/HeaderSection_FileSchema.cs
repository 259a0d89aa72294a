/*
 * Wraps a native HeaderSection_FileSchema as a Standard_Transient and maps raw pointers to the
 * most derived registered wrapper. type_descriptor converts a fresh native query on every access.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class HeaderSection_FileSchema : Standard_Transient
	{
	
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxhs());
			}
		}

		public unsafe HeaderSection_FileSchema(global::HeaderSection_FileSchema* instance) : base((global::Standard_Transient*)instance) { }
		
		public HeaderSection_FileSchema(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Null yields null. When classTree.subclassMap has entries for this type, each entry's
		/// public static DownCast is called via reflection with an IntPtr argument. The first
		/// non-null object is cast and returned; only if all return null is a
		/// HeaderSection_FileSchema built directly.
		/// </summary>
		public static unsafe HeaderSection_FileSchema DownCast(global::HeaderSection_FileSchema* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(HeaderSection_FileSchema);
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
						return (HeaderSection_FileSchema)RetObj;
					}
				}
			}
			return new HeaderSection_FileSchema(val);
		}
		
		/// <summary>
		/// Zero converts to a null pointer, so the result is null.
		/// </summary>
		public static unsafe HeaderSection_FileSchema DownCast(IntPtr val)
		{
			return HeaderSection_FileSchema.DownCast((global::HeaderSection_FileSchema*)val.ToPointer());
		}
	}
}
