/*
 * Gives native ShapeConstruct_MakeTriangulation objects wrapper conversions as a
 * BRepBuilderAPI_MakeShape subtype: To turns a nonzero address into a typed pointer, the Cast
 * overloads build a wrapper with or without an explicit ownership flag, and Clone wraps the same
 * pointer with false for that flag. A zero address gives null from both To and Cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class ShapeConstruct_MakeTriangulation : BRepBuilderAPI_MakeShape 
    {
        unsafe public static new global::ShapeConstruct_MakeTriangulation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeConstruct_MakeTriangulation*)instancePtr.ToPointer();
        }
        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        unsafe public static new ShapeConstruct_MakeTriangulation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new ShapeConstruct_MakeTriangulation((global::ShapeConstruct_MakeTriangulation*)instance.ToPointer(), deleteOnFinalize));
        }
        unsafe public static new ShapeConstruct_MakeTriangulation Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new ShapeConstruct_MakeTriangulation((global::ShapeConstruct_MakeTriangulation*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            return new ShapeConstruct_MakeTriangulation(NativeInstance, false);
        }
    }
}
