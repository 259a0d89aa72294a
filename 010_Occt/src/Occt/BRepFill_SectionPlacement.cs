/*
 * Managed wrapper for a native BRepFill_SectionPlacement. It inherits pointer ownership and
 * disposal from DeletableNativeObject and exposes two read-only results, the transformation and
 * the abscissa on the path. Each result is fetched through a Module1 call and followed by
 * GC.KeepAlive.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class BRepFill_SectionPlacement : DeletableNativeObject
	{
		#region TCPPClassBase Members
		#region Methods

		#region Cast Methods

		public static unsafe global::BRepFill_SectionPlacement* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepFill_SectionPlacement*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero gives null. Otherwise the wrapper owns the pointer only if deleteOnFinalize is
		/// true.
		/// </summary>
		public static unsafe BRepFill_SectionPlacement Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepFill_SectionPlacement((global::BRepFill_SectionPlacement*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// 直接把指针转成对应类型,
		/// 注意: 不能随便调用,应该时直接拿到了该类型的指针.
		/// </summary>
		/// <param name="instance"></param>
		/// <returns></returns>
		public static unsafe BRepFill_SectionPlacement Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepFill_SectionPlacement((global::BRepFill_SectionPlacement*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the same native pointer rather than copying it. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepFill_SectionPlacement(NativeInstance, false);
		}
		#endregion
		#endregion
		#region Properties

		public unsafe gp_Trsf Transformation
		{
			get
			{
				// The native result of Module1.btkj is converted to a gp_Trsf by Module1._ToNET.
				gp_Trsf transformation = Module1._ToNET(Module1.btkj(NativeInstance));
				GC.KeepAlive(this);
				return transformation;
			}
		}

		public unsafe double AbscissaOnPath
		{
			get
			{
				// Read from Module1.btki on every access; nothing is cached.
				double abscissa = Module1.btki(NativeInstance);
				GC.KeepAlive(this);
				return abscissa;
			}
		}
		#endregion
		#endregion
	}
}
