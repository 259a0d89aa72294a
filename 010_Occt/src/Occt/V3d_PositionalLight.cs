/*
 * Wraps a native positional light. Wrappers are made from a native pointer or from a base init
 * mode, and DownCast maps a pointer to the most derived wrapper registered in
 * classTree.subclassMap, falling back to V3d_PositionalLight itself.
 */
using System;
using System.Reflection;

namespace Occt
{
/// <summary>
/// Defines positional light source in 3D viewer, e.g. a light bulb.
/// </summary>
	public class V3d_PositionalLight : V3d_PositionLight
	{
		public unsafe V3d_PositionalLight(global::V3d_PositionalLight* instance) : 
			base((global::V3d_PositionLight *)instance) {}
		public V3d_PositionalLight(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cdef());
			}
		}
		
			public static unsafe V3d_PositionalLight DownCast(global::V3d_PositionalLight* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(V3d_PositionalLight);
				
				if (classTree.subclassMap.ContainsKey(type))
				{
					//对于类层次体系，判断是否动态类型为子类
					var subclassList = classTree.subclassMap[type];
					foreach (var subclass in subclassList)
					{
						// Each subclass receives the same pointer boxed as an IntPtr, which makes
						// InvokeMember bind to that subclass's IntPtr overload of DownCast. A null
						// from it moves the loop on to the next subclass.
						var paramRadius = new object[1];

												var ptrType0 = new System.IntPtr(val);
						paramRadius[0] = ptrType0;

						var result = subclass.InvokeMember(
							"DownCast", 
							BindingFlags.Public | BindingFlags.Static |BindingFlags.InvokeMethod, null, null, paramRadius);

						if (result != null) return (V3d_PositionalLight)result;

					}
				}
				
				return new V3d_PositionalLight(val);
				
			}

			public static unsafe V3d_PositionalLight DownCast(System.IntPtr val)
			{
				return DownCast((global::V3d_PositionalLight *)val.ToPointer());
			}
	}
}
