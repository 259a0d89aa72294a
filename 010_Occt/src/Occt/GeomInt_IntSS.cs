using System;
using XT = NativeHandles;
namespace Occt
{
	public partial class GeomInt_IntSS : NativeHandles.IntersectionSolverWrapper
	/// Intersection between two surfaces.
	{
		public static new unsafe global::GeomInt_IntSS* To(IntPtr instancePtr)
		{
			return (IntPtr.Zero == instancePtr) ? (null) : ((global::GeomInt_IntSS*)instancePtr.ToPointer());
		}
		/// <summary>
		/// Gives null for IntPtr.Zero. deleteOnFinalize chooses whether this wrapper frees the
		/// intersection object.
		/// </summary>
		public static new unsafe GeomInt_IntSS Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_IntSS((global::GeomInt_IntSS*)instance.ToPointer(), deleteOnFinalize);
		} 
		public static new unsafe GeomInt_IntSS Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_IntSS((global::GeomInt_IntSS*)instance.ToPointer());
		} 
		/// <summary>
		/// The clone is constructed from the current native pointer.
		/// </summary>
		public override unsafe Object Clone()
		{return new GeomInt_IntSS(NativeInstance, false);}
		/// Returns True if the intersection is done
		public unsafe Boolean IsDone
		{
			get
			{
				// Reads the first byte of the native object; any non-zero value counts as done.
				var __retVal = (*(Byte*)NativeInstance != 0);
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the tolerance reached in 3d.
		public unsafe Double TolReached3d
		{
			get
			{
				// Reads a double directly at byte offset 288, so it depends on the native layout
				// matching.
				var __retVal = (*(Double*)((Byte*)NativeInstance + 288));
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the tolerance reached in 2d.
		public unsafe Double TolReached2d
		{
			get
			{
				// Reads a double at byte offset 280 of the native object, so it depends on that
				// layout.
				var __retVal = (*(Double*)((Byte*)NativeInstance + 280));
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the number of intersection lines.
		public unsafe Int32 NbLines
		{
			get
			{
				// The count is the difference of two ints stored at offsets 220 and 192. For
				// example 7 and 4 give 3 lines.
				var __inst = (Byte*)NativeInstance;
				var __retVal = (Int32) ((*(Int32*)(__inst + 220)) - (*(Int32*)(__inst + 192)));
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the intersection line of index Index.
		public unsafe Geom_Curve Line(Int32 Index)
		{
			// KeepAlive after the call keeps the native object from being freed while bwig is
			// still using it.
			var __retVal = Module1._ToNET(Module1.bwig(NativeInstance, Index));
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns True if the line of index Index has a 2d curve on the first surface.
		public unsafe Boolean HasLineOnS1(Int32 Index)
		{
			var __retVal = Module1.bwmr(NativeInstance, Index);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns the 2d curve of the line of index Index on the first surface.
		public unsafe Geom2d_Curve LineOnS1(Int32 Index)
		{
			var __retVal = Module1._ToNET(Module1.bwmq(NativeInstance, Index));
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns True if the line of index Index has a 2d curve on the second surface.
		public unsafe Boolean HasLineOnS2(Int32 Index)
		{
			var __retVal = Module1.bwmp(NativeInstance, Index);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns the 2d curve of the line of index Index on the second surface.
		public unsafe Geom2d_Curve LineOnS2(Int32 Index)
		{
			var __retVal = Module1._ToNET(Module1.bwmo(NativeInstance, Index));
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns the number of boundaries.
		public unsafe Int32 NbBoundaries
		{
			get
			{
				var __retVal = Module1.bwmg(NativeInstance);
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the boundary of index Index.
		public unsafe Geom_Curve Boundary(Int32 Index)
		{
			var __retVal = Module1._ToNET(Module1.bwmn(NativeInstance, Index));
			GC.KeepAlive(this);
			return __retVal;
		}
		/// Returns the number of intersection points.
		public unsafe Int32 NbPoints
		{
			get
			{
				// The pointer is reinterpreted as IntPatch_Intersection for bwme, which relies on
				// the native layout.
				var __retVal = Module1.bwme((global::IntPatch_Intersection*)NativeInstance);
				GC.KeepAlive(this);
				return __retVal;
			}
		}
	}
}
