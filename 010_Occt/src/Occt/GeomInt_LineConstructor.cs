/*
 * Typed wrapper for GeomInt_LineConstructor: pointer conversion helpers plus two result queries,
 * with IsDone read straight from native memory and NbParts obtained through Module1.bwmu.
 */
using System;
using XT = NativeHandles;
namespace Occt
{
	public partial class GeomInt_LineConstructor : NativeHandles.LineConstructorHandle
	/// Splits an intersection line into parts.
	{
		public static new unsafe global::GeomInt_LineConstructor* To(IntPtr instancePtr)
		{
			return (IntPtr.Zero == instancePtr) ? (null) : ((global::GeomInt_LineConstructor*)instancePtr.ToPointer());
		}
		public static new unsafe GeomInt_LineConstructor Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_LineConstructor((global::GeomInt_LineConstructor*)instance.ToPointer(), deleteOnFinalize);
		} 
		public static new unsafe GeomInt_LineConstructor Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_LineConstructor((global::GeomInt_LineConstructor*)instance.ToPointer());
		} 
		/// <summary>
		/// Non-owning clone over the same native pointer.
		/// </summary>
		public override unsafe Object Clone()
		{return new GeomInt_LineConstructor(NativeInstance, false);}
		/// Returns True if the line constructor completed correctly.
		public unsafe Boolean IsDone
		{
			get
			{
				// Reads the first byte of the native object, treating any nonzero value as true,
				// so it relies on that flag sitting at offset zero.
				var __retVal = (*(Byte*)NativeInstance != 0);
				GC.KeepAlive(this);
				return __retVal;
			}
		}
		/// Returns the number of parts built by the constructor.
		public unsafe Int32 NbParts
		{
			get
			{
				var __retVal = Module1.bwmu(NativeInstance);
				// KeepAlive stops the wrapper from being finalized before the native call returns.
				GC.KeepAlive(this);
				return __retVal;
			}
		}
	}
}
