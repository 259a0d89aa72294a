/*
 * Converts IntPtr handles into Geom2dGcc_Circ2d3Tan pointers or wrappers, and clones wrappers that
 * share the native pointer. In NativeTan3WrapperBase, only a wrapper whose ownership flag is set
 * calls DeleteInstance, which runs Module1.bbxn and then Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
public unsafe partial class Geom2dGcc_Circ2d3Tan : NativeHandles.Circ2d3TanWrapperBase
{
    /// <summary>
    /// To the instance.
    /// </summary>
    /// <param name="instancePtr">The instance ptr.</param>
    /// <returns></returns>
	new public static unsafe global::Geom2dGcc_Circ2d3Tan* To(IntPtr instancePtr )
	{
		// This performs the same conversion as NativeTan3WrapperBase.To, mapping zero to null and
		// casting any other value directly.
		return instancePtr == IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d3Tan*)instancePtr.ToPointer();
	}
    /// <summary>
    /// 强制类型转换
    /// </summary>
    /// <param name="instance"></param>
    /// <param name="deleteOnFinalize"></param>
    /// <returns></returns>
    new public static unsafe Occt.Geom2dGcc_Circ2d3Tan Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // Zero yields a null wrapper, and the flag given here decides whether disposing the
        // wrapper deletes the native object.
        return instance == IntPtr.Zero ? null :
         new Occt.Geom2dGcc_Circ2d3Tan((global::Geom2dGcc_Circ2d3Tan*)instance.ToPointer(), deleteOnFinalize);
    }
    /// <summary>
    /// 强制类型转换
    /// </summary>
    /// <param name="instance"></param>
    /// <returns></returns>
    new public static unsafe Occt.Geom2dGcc_Circ2d3Tan Cast(IntPtr instance)
    {
        // The one-argument constructor chooses the ownership setting here.
        return instance == IntPtr.Zero ? null :
         new Occt.Geom2dGcc_Circ2d3Tan((global::Geom2dGcc_Circ2d3Tan*)instance.ToPointer());
    }
	public override object Clone()
	{
		// Passing false in the deleteOnFinalize position means disposing the clone only clears its
		// field, so the original stays responsible for deletion.
		return new Occt.Geom2dGcc_Circ2d3Tan(NativeInstance, false);
	}
}
}
