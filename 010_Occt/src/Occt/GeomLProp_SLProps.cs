/*
 * Gives a native GeomLProp_SLProps pointer a .NET wrapper whose freeing follows the SLPropsHandle
 * base. Cast builds wrappers with or without an explicit ownership flag, and Clone shares the
 * pointer without owning it.
 */
using System;

namespace Occt
{
	/// <summary>
	/// Description of GeomLProp_SLProps.
	/// </summary>
#pragma warning disable 1591

	public partial class GeomLProp_SLProps : NativeHandles.SLPropsHandle
	{
		// To pointer
		public new unsafe static global::GeomLProp_SLProps* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}

			return (global::GeomLProp_SLProps*)instancePtr.ToPointer();
		}

		public unsafe static GeomLProp_SLProps Cast(IntPtr instance, bool deleteOnFinalize) 
		{
		    // Returns null for a zero pointer instead of a wrapper around address zero.
		    if( instance == IntPtr.Zero ) 
				return null;
		    else 
		    	return new GeomLProp_SLProps( (global::GeomLProp_SLProps*)instance.ToPointer(), deleteOnFinalize );    
		}

		public unsafe static GeomLProp_SLProps Cast(IntPtr instance)
		{
		    if( instance == IntPtr.Zero )
				return null;
		    else 
		    	return new GeomLProp_SLProps( (global::GeomLProp_SLProps*)instance.ToPointer() );    
		}

		#region ICloneable implementation

		// Clone
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it.
			return new GeomLProp_SLProps( NativeInstance, false );
		}

		#endregion

	}
#pragma warning restore 1591
}
