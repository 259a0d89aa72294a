/*
 * Wraps a native B-spline cache object as a Standard_Transient so it can be handled like other
 * transient wrappers. DownCast maps a native pointer to the most specific registered managed
 * subclass by invoking each one's public static DownCast(IntPtr) through reflection. If none
 * matches, it falls back to a plain BSplCLib_Cache wrapper, and a null pointer gives null.
 */
namespace Occt
{
	using System;
	using System.Runtime;
	using System.Reflection;
	using NativeHandles;
	
	public class BSplCLib_Cache : Standard_Transient
	{
		#region Constructors 

		public unsafe BSplCLib_Cache(global::BSplCLib_Cache* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public BSplCLib_Cache(NativeInit.InitMode init) : base(init)
		{
		}

		#endregion

		#region Static Methods 

		public new unsafe static Standard_Type type_descriptor
		{
			get
			{
				return NativeMethods._ToNET(NativeMethods.BSplCLib_Cache_TypeDescriptor());
			}
		}

		public new unsafe static BSplCLib_Cache DownCast(global::BSplCLib_Cache* val)
		{
			object obj;
			if(val == null)
				return null;
			if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(BSplCLib_Cache)))
			{
				var subClasses = Standard_Transient.classTree.subclassMap[typeof(BSplCLib_Cache)];
				foreach (var i in subClasses) {
					obj = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null,null, new object[] {new IntPtr(val) });
					if(obj != null) return (BSplCLib_Cache)obj;
				}
			}
			return new BSplCLib_Cache(val);
		}

		public new unsafe static BSplCLib_Cache DownCast(IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, so the call returns null.
			return DownCast((global::BSplCLib_Cache*)val.ToPointer());
		}


		#endregion
	}
}
