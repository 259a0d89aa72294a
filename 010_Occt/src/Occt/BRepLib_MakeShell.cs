using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// defines a topological construction of
	/// a shell.
	/// 
	/// if you can, try to build your wires in the right sense
	/// (seen from above) because if they are made reversed the
	/// result could be strange when you build several faces.
	/// </summary>
	public partial class BRepLib_MakeShell : BRepLib_MakeShape
	{
		/// <summary>
		/// Returns the raw native pointer without wrapping it; a zero handle maps to a null
		/// pointer.
		/// </summary>
		public static unsafe global::BRepLib_MakeShell* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_MakeShell*)instancePtr.ToPointer();
		}
		/// <summary>
		/// deleteOnFinalize decides whether this wrapper frees the native shell builder on dispose
		/// or finalization.
		/// </summary>
		public static unsafe BRepLib_MakeShell Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeShell((global::BRepLib_MakeShell*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLib_MakeShell Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeShell((global::BRepLib_MakeShell*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native builder with this wrapper instead of copying it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepLib_MakeShell(NativeInstance, false);
		}


		/// <summary>
		/// if the Shell is not closed(Error = ShellNotClosed) an
		/// IsNotClosed error is raised at each end. To correct this error
		/// faulty edges on non-manifold points must be removed.
		/// Raises NotDone if the Shell is empty or if the shape building is not OK.
		/// </summary>
		public unsafe BRepLib_ShellError Error
		{
            get
            {
				global::BRepLib_MakeShell* inst0 = NativeInstance;

				 // The native shell error code is cast to the managed shell error enum, whose
				 // values match it.
				 global::BRepLib_ShellError ret =  Module1.btrg(inst0);

				GC.KeepAlive(this);

				return (BRepLib_ShellError)ret;
			}
		}

		/// <summary>
		/// returns the built Shape.
		/// Raises NotDone if no Shape is built, or may raise any
		/// exception raised during the shape construction.
		/// </summary>
		public unsafe TopoDS_Shell Shell
		{
            get
            {
				global::BRepLib_MakeShell* inst0 = NativeInstance;

				 // A new managed shell wraps the native result on every read.
				 TopoDS_Shell ret = new  TopoDS_Shell( Module1.btrf(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}
	}
}
