using System;
using System.Runtime.ExceptionServices;
namespace Occt
{
	public class Geom_CylindricalSurface : Geom_ElementarySurface
	{

		#region Constructors

		/// <summary>
		/// Constructor that should take native pointer
		/// </summary>
		/// <param name="instance">
		/// native pointer for initialization
		/// </param>
		public unsafe Geom_CylindricalSurface(global::Geom_CylindricalSurface * instance) : base((global::Geom_ElementarySurface*)instance)
		{
		}

		/// <summary>
		/// Builds the wrapper without a native object; the init mode is passed to the base
		/// unchanged.
		/// </summary>
		public Geom_CylindricalSurface(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		#endregion
		
		/// <summary>
		/// ///类型定义
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Each read builds a new managed wrapper around the native type descriptor.
				return Module1._ToNET (Module1.bvus ());
			}
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val"> pointer of native</param>
		public static unsafe Geom_CylindricalSurface DownCast(global::Geom_CylindricalSurface * val)
		{
			Geom_CylindricalSurface dRes = null;
			// A null native pointer yields null rather than an empty wrapper.
			if (val == null)
			{
				dRes = null;
			}
			else
			{
				dRes = null;
				Type T = typeof (Geom_CylindricalSurface);
				if (Standard_Transient.classTree.subclassMap.ContainsKey (T))
				{
					foreach (var type in Standard_Transient.classTree.subclassMap [T])
					{
						// Each registered subclass of this type is asked in turn to wrap the
						// pointer; the first non-null result wins, so the order of the registry
						// list decides which subclass is chosen.
						var tmpRes = type.InvokeMember ("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
						if (tmpRes != null)
						{
							dRes = (Geom_CylindricalSurface)tmpRes;
							break;
						}
					}
				}
				// With no subclass registered, or none accepting the pointer, the pointer is
				// wrapped as this exact type.
				if (dRes == null)
					dRes = new Geom_CylindricalSurface(val);
			}
			return dRes;
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val">pointer of native </param>
		public static unsafe Geom_CylindricalSurface DownCast(System.IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer here and so also yields null.
			return (Geom_CylindricalSurface) DownCast ((global::Geom_CylindricalSurface*)val.ToPointer());
		}
	}
}
