using System;
using System.Runtime.ExceptionServices;
namespace Occt
{
	/// <summary>
	/// Describes an ellipse in the 3D space.
	/// </summary>
	public class Geom_Ellipse : Geom_Conic
	{

		#region Constructors

		/// <summary>
		/// Constructor that should take native pointer
		/// </summary>
		/// <param name="instance">
		/// native pointer for initialization
		/// </param>
		public unsafe Geom_Ellipse(global::Geom_Ellipse * instance) : base((global::Geom_Conic*)instance)
		{
		}

		/// <summary>
		/// Creates the wrapper with no native object; the mode goes straight to the base.
		/// </summary>
		public Geom_Ellipse(NativeHandles.NativeInit.InitMode init) : base(init)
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
				return Module1._ToNET (Module1.bvvi ());
			}
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val"> pointer of native</param>
		public static unsafe Geom_Ellipse DownCast(global::Geom_Ellipse * val)
		{
			Geom_Ellipse dRes = null;
			// A null pointer returns null instead of a wrapper.
			if (val == null)
			{
				dRes = null;
			}
			else
			{
				dRes = null;
				Type T = typeof (Geom_Ellipse);
				if (Standard_Transient.classTree.subclassMap.ContainsKey (T))
				{
					foreach (var type in Standard_Transient.classTree.subclassMap [T])
					{
						// Each registered subclass is tried in turn and the first non-null result
						// is kept, so list order decides the winner.
						var tmpRes = type.InvokeMember ("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
						if (tmpRes != null)
						{
							dRes = (Geom_Ellipse)tmpRes;
							break;
						}
					}
				}
				// Falls back to wrapping the pointer as a plain ellipse when no subclass accepted
				// it.
				if (dRes == null)
					dRes = new Geom_Ellipse(val);
			}
			return dRes;
		}
		/// <summary>
		/// Instance types construction
		/// </summary>
		/// <param name="val">pointer of native </param>
		public static unsafe Geom_Ellipse DownCast(System.IntPtr val)
		{
			return (Geom_Ellipse) DownCast ((global::Geom_Ellipse*)val.ToPointer());
		}
	}
}
