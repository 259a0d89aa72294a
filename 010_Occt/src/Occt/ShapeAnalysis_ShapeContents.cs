/*
 * Wraps a native ShapeAnalysis_ShapeContents object so managed code can hand it a shape and then
 * read its results. Clear, ClearFlags and Perform forward to native entry points. The properties
 * do not call native code: they read the native object's memory directly at fixed byte offsets,
 * with 4-byte counters from 0 to 128, one-byte flags from 132 to 137 and sequence fields from 140
 * to 160, so this class depends on that exact native layout. ShapeContentsOwner handles freeing:
 * its DeleteInstance destroys the native object and then frees it. The native calls and raw reads
 * end with GC.KeepAlive(this), so the wrapper stays reachable until the pointer is no longer in
 * use.
 */
namespace Occt
{
    public partial class ShapeAnalysis_ShapeContents : NativeHandles.ShapeContentsOwner
    {
        /// <summary>
        /// Returns the pointer from the instancePtr value
        /// </summary>
        /// <param name="instancePtr">IntPtr to native instance</param>
        public unsafe static new global::ShapeAnalysis_ShapeContents* To(System.IntPtr instancePtr)
        {
            // Hides the inherited To and does the same conversion: IntPtr.Zero becomes a null
            // pointer instead of being turned into an address, so a zero handle can still be
            // detected as null.
            return (global::ShapeAnalysis_ShapeContents*)(instancePtr == System.IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        /// <summary>
        /// Cast from native instance to .NET
        /// </summary>
        public unsafe static ShapeAnalysis_ShapeContents Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle returns null instead of a wrapper around a null pointer, so callers
            // must null-check the result; otherwise the pointer and deleteOnFinalize are both
            // passed to the constructor.
            return instance == System.IntPtr.Zero ? null : new ShapeAnalysis_ShapeContents((global::ShapeAnalysis_ShapeContents*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Cast from native instance
        /// </summary>
        public unsafe static ShapeAnalysis_ShapeContents Cast(System.IntPtr instance)
        {
            // Same zero check as the overload above, but the constructor receives only the pointer
            // and no ownership flag.
            return instance == System.IntPtr.Zero ? null : new ShapeAnalysis_ShapeContents((global::ShapeAnalysis_ShapeContents*)instance.ToPointer());
        }
        /// <summary>
        /// <para>Returns a deep copy of the instance</para>
        /// </summary>
        /// <returns>System.Object</returns>
        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ShapeAnalysis_ShapeContents(NativeInstance, false);
        }
        /// <summary>
        /// Nothing is cached on the managed side, so the next property read shows whatever state
        /// native Clear leaves in the object.
        /// </summary>
        public unsafe void Clear()
        {
            global::Module1.ShapeAnalysis_ShapeContents_Clear(NativeInstance);
            // Keeps the wrapper reachable until the native call returns; without it the GC could
            // finalize the wrapper during the call and, if the wrapper owns the object, free
            // memory that is still being used.
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// This is a separate native entry point from Clear; like Clear, it passes only the wrapped
        /// pointer and returns nothing.
        /// </summary>
        public unsafe void ClearFlags()
        {
            global::Module1.ShapeAnalysis_ShapeContents_ClearFlags(NativeInstance);
            System.GC.KeepAlive(this);
        }
        public unsafe void Perform(TopoDS_Shape shape)
        {
            // The managed shape is converted before the call so that native code receives its own
            // representation of the shape.
            var __a0 = global::Module1._ToCPP(shape);
            // The Nb counters and Sec sequences below are read from this same native object
            // afterwards, so call Perform on a shape before reading its results.
            global::Module1.ShapeAnalysis_ShapeContents_Perform(NativeInstance, __a0);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The six flags occupy single bytes at offsets 132 to 137, directly after the last 4-byte
        /// counter, which starts at 128 (128 + 4 = 132); this flag is the byte at 132.
        /// </summary>
        public unsafe bool ModifyBigSplineMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The byte is compared with zero, so any nonzero value reads as true; for example,
                // a byte of 2 written by native code still returns true.
                var __ret = *((byte*)NativeInstance + 132) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                // Writes a one-byte C# bool, stored as 0 or 1, at the same offset, so the
                // neighbouring flag bytes are not touched.
                var __value = value;
                *(bool*)((byte*)NativeInstance + 132) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Flag byte at offset 133; it uses the same read and write rules as the flag at 132.
        /// </summary>
        public unsafe bool ModifyIndirectMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 133) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                var __value = value;
                *(bool*)((byte*)NativeInstance + 133) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Flag byte at offset 134.
        /// </summary>
        public unsafe bool ModifyOffestSurfaceMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 134) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                var __value = value;
                *(bool*)((byte*)NativeInstance + 134) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Flag byte at offset 135.
        /// </summary>
        public unsafe bool ModifyTrimmed3dMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 135) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                var __value = value;
                *(bool*)((byte*)NativeInstance + 135) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Flag byte at offset 136.
        /// </summary>
        public unsafe bool ModifyOffsetCurveMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 136) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                var __value = value;
                *(bool*)((byte*)NativeInstance + 136) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Flag byte at offset 137, the last flag; nothing in this class reads bytes 138 and 139.
        /// </summary>
        public unsafe bool ModifyTrimmed2dMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 137) != 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                var __value = value;
                *(bool*)((byte*)NativeInstance + 137) = __value;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// There are 33 counters, stored as 4-byte ints from offset 0 in steps of 4; none has a
        /// setter, so managed code can only read them.
        /// </summary>
        public unsafe int NbSolids
        {
            get
            {
                // The first counter sits at the start of the object, so the pointer is read as an
                // int with no offset added.
                var __ret = *(int*)NativeInstance;
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbShells
        {
            get
            {
                // Offset 4 = 1 × 4, the second int.
                var __ret = *(int*)((byte*)NativeInstance + 4);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbFaces
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 8);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbWires
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 12);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbEdges
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 16);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbVertices
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 20);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// Offset 24 = 6 × 4, the seventh int.
        /// </summary>
        public unsafe int NbSolidsWithVoids
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 24);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbBigSplines
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 28);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbC0Surfaces
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 32);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbC0Curves
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 36);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbOffsetSurf
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 40);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbIndirectSurf
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 44);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// Offset 48 = 12 × 4, the thirteenth int.
        /// </summary>
        public unsafe int NbOffsetCurves
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 48);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbTrimmedCurve2d
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 52);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbTrimmedCurve3d
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 56);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbBSplibeSurf
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 60);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbBezierSurf
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 64);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbTrimSurf
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 68);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbWireWitnSeam
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 72);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// Offset 76 = 19 × 4, the twentieth int.
        /// </summary>
        public unsafe int NbWireWithSevSeams
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 76);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbFaceWithSevWires
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 80);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbNoPCurve
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 84);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbFreeFaces
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 88);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbFreeWires
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 92);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbFreeEdges
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 96);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// Offset 100 = 25 × 4; the counters from here down to offset 128 are the ones whose names
        /// start with NbShared.
        /// </summary>
        public unsafe int NbSharedSolids
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 100);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedShells
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 104);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedFaces
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 108);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedWires
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 112);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedFreeWires
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 116);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedFreeEdges
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 120);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe int NbSharedEdges
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 124);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// Offset 128 = 32 × 4, the 33rd and last counter; the flag bytes begin right after it, at
        /// 132.
        /// </summary>
        public unsafe int NbSharedVertices
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 128);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// The six sequence properties read addresses from 140 to 160 in steps of 4, after the flag
        /// bytes; every get calls _ToNET again, so no result is cached between reads.
        /// </summary>
        public unsafe TopTools_HSequenceOfShape BigSplineSec
        {
            get
            {
                // The address of the field, not the value stored in it, is cast to
                // opencascade.ShapeSequenceBuffer* and passed to _ToNET for conversion.
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 140));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TopTools_HSequenceOfShape IndirectSec
        {
            get
            {
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 144));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TopTools_HSequenceOfShape OffsetSurfaceSec
        {
            get
            {
                // Offset 148 = 140 + 2 × 4, the third sequence field.
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 148));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TopTools_HSequenceOfShape Trimmed3dSec
        {
            get
            {
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 152));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TopTools_HSequenceOfShape OffsetCurveSec
        {
            get
            {
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 156));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TopTools_HSequenceOfShape Trimmed2dSec
        {
            get
            {
                // Offset 160 = 140 + 5 × 4, the last of the six sequence fields.
                var __ret = global::Module1._ToNET((opencascade.ShapeSequenceBuffer*)((byte*)NativeInstance + 160));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
