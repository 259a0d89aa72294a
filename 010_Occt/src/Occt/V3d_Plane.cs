/*
 * Wraps a native plane object for managed code. Constructors either attach to an existing native
 * pointer or defer to the base initialisation mode. DownCast turns a raw pointer into the most
 * derived registered wrapper, and the instance members forward to native routines through the
 * Transient pointer inherited from the base. Every instance call ends with GC.KeepAlive, so the
 * wrapper stays reachable until the native call has returned.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Occt
{
/// <summary>
/// Defines a infinite clipping plane.
/// </summary>
	public class V3d_Plane : Standard_Transient
	{
		public unsafe V3d_Plane(global::V3d_Plane* instance) : 
			base((global::Standard_Transient *)instance) {}
		public V3d_Plane(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cded());
			}
		}
		
			/// <summary>
			/// A null pointer yields null. Otherwise each registered subclass's public static
			/// DownCast is tried in list order with the pointer boxed as an IntPtr, and the first
			/// non-null result wins. A plain V3d_Plane wrapper is made only when no subclass
			/// answers.
			/// </summary>
			public static unsafe V3d_Plane DownCast(global::V3d_Plane* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(V3d_Plane);
				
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

						if (result != null) return (V3d_Plane)result;

					}
				}
				
				return new V3d_Plane(val);
				
			}

			public static unsafe V3d_Plane DownCast(System.IntPtr val)
			{
				return DownCast((global::V3d_Plane *)val.ToPointer());
			}
			

			public unsafe void SetPlane(double theA, double theB, double theC, double theD)
			{
				
				Module1.cdeb((void *)Transient
					, theA
					, theB
					, theC
					, theD);
				GC.KeepAlive(this);
				
			}

			public unsafe void Erase()
			{
				
				Module1.cdea((void *)Transient
					);
				GC.KeepAlive(this);
				
			}

			public unsafe bool IsDisplayed
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					bool __ret = Module1.cdec((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
			}



			public unsafe Graphic3d_ClipPlane ClipPlane
			{
				get
				{
					Graphic3d_ClipPlane __ret = Module1._ToNET((global::opencascade.NativeGraphic3dClipPlaneHandle*)((byte*) Transient + 12));GC.KeepAlive(this);
					return __ret;
				}
			}

	}
}
