/*
 * Wraps a native VRML reader that derives from the mesh reader base. Apart from its constructors
 * it only exposes the type descriptor and DownCast, which resolves a native pointer to the most
 * derived registered wrapper.
 */
using System;
using System.Reflection;

namespace Occt
{
/// <summary>
/// VRML reader for a document.
/// 
/// </summary>
	public class VrmlAPI_CafReader : RWMesh_CafReader
	{
		public unsafe VrmlAPI_CafReader(global::VrmlAPI_CafReader* instance) : 
			base((global::RWMesh_CafReader *)instance) {}
		public VrmlAPI_CafReader(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Builds a new managed Standard_Type from the native result on every read; nothing
				// is cached.
				return Module1._ToNET(Module1.cdjt());
			}
		}
		
			public static unsafe VrmlAPI_CafReader DownCast(global::VrmlAPI_CafReader* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(VrmlAPI_CafReader);
				
				if (classTree.subclassMap.ContainsKey(type))
				{
					//对于类层次体系，判断是否动态类型为子类
					var subclassList = classTree.subclassMap[type];
					foreach (var subclass in subclassList)
					{
						var paramRadius = new object[1];

												var ptrType0 = new System.IntPtr(val);
						paramRadius[0] = ptrType0;

						var result = subclass.InvokeMember(
							"DownCast", 
							BindingFlags.Public | BindingFlags.Static |BindingFlags.InvokeMethod, null, null, paramRadius);

						if (result != null) return (VrmlAPI_CafReader)result;

					}
				}
				
				return new VrmlAPI_CafReader(val);
				
			}

			/// <summary>
			/// Converts the IntPtr to a typed pointer and reuses the pointer overload, so
			/// IntPtr.Zero also returns null.
			/// </summary>
			public static unsafe VrmlAPI_CafReader DownCast(System.IntPtr val)
			{
				return DownCast((global::VrmlAPI_CafReader *)val.ToPointer());
			}
	}
}
