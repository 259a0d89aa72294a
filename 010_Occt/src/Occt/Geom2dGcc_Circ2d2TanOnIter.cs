/*
 * Turns raw IntPtr handles into Geom2dGcc_Circ2d2TanOnIter pointers or managed wrappers, and
 * clones a wrapper around the same native pointer. Each converter maps IntPtr.Zero to null, so
 * callers must check the result before use.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
public unsafe partial class Geom2dGcc_Circ2d2TanOnIter : NativeHandles.Circ2d2TanOnIterHandle
{
    /// <summary>
    /// To the instance.
    /// </summary>
    /// <param name="instancePtr">The instance ptr.</param>
    /// <returns></returns>
	new public static unsafe global::Geom2dGcc_Circ2d2TanOnIter* To(IntPtr instancePtr )
	{
		// A non-zero value is reinterpreted as the native pointer as it is, with no check of what
		// it points to.
		return instancePtr == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d2TanOnIter*)instancePtr.ToPointer();
	}
    /// <summary>
    /// 强制类型转换
    /// </summary>
    /// <param name="instance"></param>
    /// <param name="deleteOnFinalize"></param>
    /// <returns></returns>
    new public static unsafe Occt.Geom2dGcc_Circ2d2TanOnIter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // A zero handle yields a null wrapper rather than a wrapper holding a null pointer, and
        // the caller's deleteOnFinalize flag goes to the constructor unchanged.
        return instance == IntPtr.Zero ? null :
         new Occt.Geom2dGcc_Circ2d2TanOnIter((global::Geom2dGcc_Circ2d2TanOnIter*)instance.ToPointer(), deleteOnFinalize);
    }
    /// <summary>
    /// 强制类型转换
    /// </summary>
    /// <param name="instance"></param>
    /// <returns></returns>
    new public static unsafe Occt.Geom2dGcc_Circ2d2TanOnIter Cast(IntPtr instance)
    {
        // Uses the one-argument constructor, so ownership is whatever that constructor sets.
        return instance == IntPtr.Zero ? null :
         new Occt.Geom2dGcc_Circ2d2TanOnIter((global::Geom2dGcc_Circ2d2TanOnIter*)instance.ToPointer());
    }
	public override object Clone()
	{
		// The copy wraps the same NativeInstance and passes false where Cast forwards
		// deleteOnFinalize, so the original wrapper keeps control of the native object.
		return new Occt.Geom2dGcc_Circ2d2TanOnIter(NativeInstance, false);
	}
}
}
