/*
 * Wraps a native spotlight: DownCast picks the most derived registered wrapper for a native
 * pointer, and SetDirection forwards an orientation to the native object.
 */
using System;
using System.Reflection;

namespace Occt
{
/// <summary>
/// Defines spotlight source with position, direction, angle, color and intensity.
/// </summary>
	public class V3d_SpotLight : V3d_PositionLight
	{
		public unsafe V3d_SpotLight(global::V3d_SpotLight* instance) : 
			base((global::V3d_PositionLight *)instance) {}
		public V3d_SpotLight(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cdej());
			}
		}
		
			/// <summary>
			/// Returns null for a null pointer. If subclasses are registered, the first one whose
			/// DownCast gives a non-null result is returned; otherwise a new V3d_SpotLight is made
			/// over the same pointer.
			/// </summary>
			public static unsafe V3d_SpotLight DownCast(global::V3d_SpotLight* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(V3d_SpotLight);
				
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

						if (result != null) return (V3d_SpotLight)result;

					}
				}
				
				return new V3d_SpotLight(val);
				
			}

			public static unsafe V3d_SpotLight DownCast(System.IntPtr val)
			{
				return DownCast((global::V3d_SpotLight *)val.ToPointer());
			}
			

			public unsafe void SetDirection(V3d_TypeOfOrientation theOrientation)
			{
				
				// The managed enum is cast straight to the native enum type, so both must keep
				// matching underlying values.
				Module1.cdeh((void *)Transient
					, (global::V3d_TypeOfOrientation)theOrientation);
				GC.KeepAlive(this);
				
			}

	}
}
