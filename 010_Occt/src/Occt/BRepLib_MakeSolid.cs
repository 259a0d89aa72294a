using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// defines a topological construction of a solid.
	/// It may be created from
	/// - a solid Solid and new shells added to this solid.
	/// @return a compsolid containing a solid-shape.
	/// - several shells.
	/// - a solid and a shell to add in this solid.
	/// - a compsolid to complete with a new solid.
	/// - a compsolid and a new solid to add in this compsolid.
	/// 
	/// These classes creates one or more topological solids.
	/// </summary>
	public partial class BRepLib_MakeSolid : BRepLib_MakeShape
	{
		/// <summary>
		/// Returns the raw native pointer without wrapping it; a zero handle maps to a null
		/// pointer.
		/// </summary>
		public static unsafe global::BRepLib_MakeSolid* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_MakeSolid*)instancePtr.ToPointer();
		}
		/// <summary>
		/// deleteOnFinalize decides whether this wrapper frees the native solid builder on dispose
		/// or finalization.
		/// </summary>
		public static unsafe BRepLib_MakeSolid Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeSolid((global::BRepLib_MakeSolid*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLib_MakeSolid Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeSolid((global::BRepLib_MakeSolid*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native builder, so shells added through either wrapper go into the
		/// same solid.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepLib_MakeSolid(NativeInstance, false);
		}


		/// <summary>
		/// adds the shell <shell> to the current solid.
		/// If the orientation of <shell> is INTERNAL it is kept as it is,
		/// otherwise the orientation of <shell> is set to FORWARD
		/// in the solid.
		/// Raises TopoDSFrozen if one topological entity has already  been added
		/// in this algorithm, e.g. Shape.
		/// </summary>
		public unsafe void Add(TopoDS_Shell S)
		{
			// Fails before the shell's native pointer is read.
			if (object.ReferenceEquals(S, null))
			{
				throw new NullReferenceException();
			}
			global::BRepLib_MakeSolid* inst0 = NativeInstance;

			global::TopoDS_Shell* arg0 = S.NativeInstance;

			Module1.btri(inst0, arg0);

			// Keeps the builder alive until the native Add returns.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// returns the built Shape.
		/// Raises NotDone if no Shape is built, or may raise any
		/// exception raised during the shape construction.
		/// </summary>
		public unsafe TopoDS_Solid Solid
		{
            get
            {
				global::BRepLib_MakeSolid* inst0 = NativeInstance;

				 // A new managed solid wraps the native result on every read.
				 TopoDS_Solid ret = new  TopoDS_Solid( Module1.btrj(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}
	}
}
