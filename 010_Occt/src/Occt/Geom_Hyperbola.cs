using System;
using System.Runtime.ExceptionServices;
namespace Occt
{
	/// <summary>
	/// Describes a simple hyperbola. It is a curve in 3D space which consists of two branches.
	/// </summary>
	public class Geom_Hyperbola : Geom_Conic
	{

		#region Constructors

		/// <summary>
		/// Constructor that should take native pointer
		/// </summary>
		/// <param name="instance">
		/// native pointer for initialization
		/// </param>
		public unsafe Geom_Hyperbola(global::Geom_Hyperbola * instance) : base((global::Geom_Conic*)instance)
		{
		}

		/// <summary>
		/// Builds the wrapper without any native object behind it.
		/// </summary>
		public Geom_Hyperbola(NativeHandles.NativeInit.InitMode init) : base(init)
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
				return Module1._ToNET (Module1.bvwd ());
			}
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val"> pointer of native</param>
		public static unsafe Geom_Hyperbola DownCast(global::Geom_Hyperbola * val)
		{
			Geom_Hyperbola dRes = null;
			// Null input gives null output rather than an empty wrapper.
			if (val == null)
			{
				dRes = null;
			}
			else
			{
				dRes = null;
				Type T = typeof (Geom_Hyperbola);
				if (Standard_Transient.classTree.subclassMap.ContainsKey (T))
				{
					foreach (var type in Standard_Transient.classTree.subclassMap [T])
					{
						// Asks each registered subclass to wrap the pointer and keeps the first
						// non-null answer, so list order matters.
						var tmpRes = type.InvokeMember ("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
						if (tmpRes != null)
						{
							dRes = (Geom_Hyperbola)tmpRes;
							break;
						}
					}
				}
				// If no subclass took the pointer, it is wrapped as a plain hyperbola.
				if (dRes == null)
					dRes = new Geom_Hyperbola(val);
			}
			return dRes;
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val">pointer of native </param>
		public static unsafe Geom_Hyperbola DownCast(System.IntPtr val)
		{
			return (Geom_Hyperbola) DownCast ((global::Geom_Hyperbola*)val.ToPointer());
		}
	}
}
