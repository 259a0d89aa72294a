/*
 * Wraps a native IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter object as a
 * math_FunctionWithDerivative. The class only converts between addresses and wrappers and clones.
 * To gives a typed pointer, Cast gives a managed wrapper, and both map IntPtr.Zero to null. Clone
 * returns a second, non-owning wrapper around the same pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter : math_FunctionWithDerivative
    {
        /// <summary>
        /// Reinterprets a non-zero address with no check of what it points to.
        /// </summary>
        public new static unsafe global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter*)instancePtr.ToPointer();
            }

        }

        /// <summary>
        /// A zero address gives null; otherwise the caller chooses whether the new wrapper owns the
        /// object.
        /// </summary>
        public new static unsafe IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter((global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter*)instance.ToPointer(), deleteOnFinalize);
            }

            return result;
        }
        /// <summary>
        /// Ownership is left to the single-pointer constructor's default.
        /// </summary>
        public new static unsafe IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter Cast(IntPtr instance)
        {
            IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter((global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter*)instance.ToPointer());
            }

            return result;
        }
        /// <summary>
        /// The clone shares the same native pointer as the original without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Both wrappers refer to one native object, so state changed through either is shared.
            return new IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter(this.NativeInstance, false);
        }
    }
}
