namespace Occt
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	/// <summary>
	/// Computes the extra sections needed to fill the shell
	/// corner bounded by TrimmedCurves
	/// </summary>
	public partial class BRepFill_TrimShellCorner : NativeHandles.NativeShellCornerHandle
	{

		/// <summary>
		/// Returns null for a zero pointer so callers can test the result before dereferencing;
		/// nothing is allocated or owned here.
		/// </summary>
		public static unsafe new global::BRepFill_TrimShellCorner* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::BRepFill_TrimShellCorner*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// Wraps an existing native pointer; deleteOnFinalize decides whether disposing this
		/// wrapper frees the native object.
		/// </summary>
		public static unsafe new BRepFill_TrimShellCorner Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new BRepFill_TrimShellCorner((global::BRepFill_TrimShellCorner*)instance.ToPointer(), deleteOnFinalize);
			}
		}

		/// <summary>
		/// This overload makes the wrapper own the pointer, so disposing it frees the native
		/// object.
		/// </summary>
		public static unsafe new BRepFill_TrimShellCorner Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new BRepFill_TrimShellCorner((global::BRepFill_TrimShellCorner*)instance.ToPointer());
			}
		}

		/// <summary>
		/// The clone shares the same native pointer without owning it.
		/// </summary>
		public override unsafe object Clone() => new BRepFill_TrimShellCorner(NativeInstance, false);

		/// <summary>
		/// Performs the computing of sections if needed and
		/// trims the surfaces.
		/// Precondition<para/>
		/// None<para/>
		/// Postcondition<para/>
		/// IsDone returns true
		/// </summary>
		/// <returns></returns>
		public unsafe void Perform()
		{
			// Perform must run before IsDone, HasSection or Modified give meaningful results.
			Module1.btlj(NativeInstance);
			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// free the pointer mid-call.
			GC.KeepAlive(this);
			return;
		}

		/// <summary>
		/// verifies if the corner has been computed.
		/// </summary>
		/// <returns></returns>
		public unsafe bool IsDone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool __MarshalResult;
				__MarshalResult = Module1.btlo(NativeInstance);
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

		/// <summary>
		/// Verifies if extra sections are needed to fill the corner.
		/// </summary>
		/// <returns></returns>
		public unsafe bool HasSection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool __MarshalResult;
				__MarshalResult = Module1.btln(NativeInstance);
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

		/// <summary>
		/// returns the topology modified from <paramref name="S"/>.
		/// </summary>
		/// <returns></returns>
		public unsafe void Modified(TopoDS_Shape S, out TopTools_ListOfShape theModified)
		{
			// The list is always created fresh, so the caller gets a new empty list even when
			// nothing was modified.
			theModified = new TopTools_ListOfShape();
			// S is converted to its native form for the call; the results are written into
			// theModified's native list.
			Module1.btli(NativeInstance, Module1._ToCPP(S), theModified.NativeInstance);
			GC.KeepAlive(this);
			return;
		}

	}
}
