/*
 * Converts raw IntPtr values into native GCPnts_TangentialDeflection pointers or managed handles,
 * using the ownership rules of TangentialDeflectionOwner.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
	public unsafe partial class GCPnts_TangentialDeflection : NativeHandles.TangentialDeflectionOwner
	{
		
		public new static global::GCPnts_TangentialDeflection* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::GCPnts_TangentialDeflection*)instancePtr.ToPointer();
		}
		
		/// <summary>
		/// IntPtr.Zero yields null instead of a handle.
		/// </summary>
		public new static GCPnts_TangentialDeflection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_TangentialDeflection((global::GCPnts_TangentialDeflection*)instance.ToPointer(), deleteOnFinalize );
		}
		
		/// <summary>
		/// The resulting handle owns the object.
		/// </summary>
		public new static GCPnts_TangentialDeflection Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_TangentialDeflection((global::GCPnts_TangentialDeflection*)instance.ToPointer());
		}
		
		/// <summary>
		/// The clone shares the pointer without owning it, so it is valid only while the owner
		/// keeps the object.
		/// </summary>
		public override object Clone()
		{
			return new GCPnts_TangentialDeflection(NativeInstance, false);
		}
    }
}
