/*
 * Wraps a native TopOpeBRep_DSFiller pointer for managed callers. The static To and Cast turn an
 * IntPtr into a raw pointer or a wrapper, and return null for zero. Every instance member passes
 * this.NativeInstance to a Module1 entry point. The sub-object accessors wrap the pointer that
 * comes back with the ownership flag false, and turn a null result into a null wrapper. Each call
 * site calls GC.KeepAlive(this) after the native call so the wrapper stays reachable until that
 * call returns. Clone gives a second, non-owning wrapper over the same native object rather than a
 * copy.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class TopOpeBRep_DSFiller : NativeHandles.DeletableDSFillerBase
    {
        /// <summary>
        /// Reinterprets the address without any type check, so the caller must pass a pointer that
        /// really is a TopOpeBRep_DSFiller; IntPtr.Zero maps to a null pointer instead of throwing.
        /// </summary>
        public static unsafe global::TopOpeBRep_DSFiller * To (System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_DSFiller *) instancePtr.ToPointer ();
        }

        /// <summary>
        /// deleteOnFinalize goes straight to the constructor, so true makes this new wrapper
        /// responsible for releasing the native object; giving true for a pointer another wrapper
        /// already owns leaves two owners of one object.
        /// </summary>
        public static unsafe TopOpeBRep_DSFiller Cast (System.IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new TopOpeBRep_DSFiller ((global::TopOpeBRep_DSFiller*) instance.ToPointer (), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves the ownership choice to the single-argument constructor; a zero pointer still
        /// yields null instead of an empty wrapper.
        /// </summary>
        public static unsafe TopOpeBRep_DSFiller Cast (System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new TopOpeBRep_DSFiller ((global::TopOpeBRep_DSFiller*) instance.ToPointer ());
        }

        /// <summary>
        /// Shares this wrapper's native pointer with ownership false, so releasing the clone leaves
        /// the native filler to the original wrapper, and both see the same state.
        /// </summary>
        public override unsafe object Clone ()
        {
            return new TopOpeBRep_DSFiller (this.NativeInstance, false);
        }

        public unsafe TopOpeBRepTool_ShapeClassifier  PShapeClassifier
        {
            get
            {
                // Module1.ccvw receives this filler's pointer; a null result becomes a null
                // return, and otherwise the pointer is wrapped with ownership flag false.
                global::TopOpeBRepTool_ShapeClassifier*  ret = Module1.ccvw (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRepTool_ShapeClassifier __ret = new TopOpeBRepTool_ShapeClassifier (ret, false);
                    // Keeps this wrapper reachable until after the native call and the wrapping,
                    // so the garbage collector cannot finalize it while its pointer is in use.
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool IsMadeOf1d (TopoDS_Shape S)
        {
            global::TopOpeBRep_DSFiller *__this__ = this.NativeInstance;
            // The shape is converted by Module1._ToCPP and passed with this filler's pointer to
            // Module1.ccvl; the U1 marshalling on the method maps the result to a one-byte bool.
            bool __ret = Module1.ccvl  ((global::TopOpeBRep_DSFiller*)__this__, Module1._ToCPP (S));
            System.GC.KeepAlive (this);
            return __ret;
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool IsContext1d (TopoDS_Shape S)
        {
            global::TopOpeBRep_DSFiller *__this__ = this.NativeInstance;
            // Same call shape as IsMadeOf1d, but it goes through Module1.ccvk.
            bool __ret = Module1.ccvk  ((global::TopOpeBRep_DSFiller*)__this__, Module1._ToCPP (S));
            System.GC.KeepAlive (this);
            return __ret;
        }

        public unsafe TopOpeBRep_ShapeIntersector  ChangeShapeIntersector
        {
            get
            {
                // Same pattern as PShapeClassifier through Module1.ccvv: null maps to null, and
                // any other pointer is wrapped with ownership flag false.
                global::TopOpeBRep_ShapeIntersector*  ret = Module1.ccvv (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRep_ShapeIntersector __ret = new TopOpeBRep_ShapeIntersector (ret, false);
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

        public unsafe TopOpeBRep_ShapeIntersector2d  ChangeShapeIntersector2d
        {
            get
            {
                // Module1.ccvu supplies the pointer; it is wrapped without ownership, or null
                // comes back when the native side gives none.
                global::TopOpeBRep_ShapeIntersector2d*  ret = Module1.ccvu (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRep_ShapeIntersector2d __ret = new TopOpeBRep_ShapeIntersector2d (ret, false);
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

        public unsafe TopOpeBRep_FacesFiller  ChangeFacesFiller
        {
            get
            {
                // Wraps the result of Module1.ccvt with ownership flag false; a null native
                // pointer returns null.
                global::TopOpeBRep_FacesFiller*  ret = Module1.ccvt (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRep_FacesFiller __ret = new TopOpeBRep_FacesFiller (ret, false);
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

        public unsafe TopOpeBRep_EdgesFiller  ChangeEdgesFiller
        {
            get
            {
                // Wraps the result of Module1.ccvs with ownership flag false; a null native
                // pointer returns null.
                global::TopOpeBRep_EdgesFiller*  ret = Module1.ccvs (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRep_EdgesFiller __ret = new TopOpeBRep_EdgesFiller (ret, false);
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

        public unsafe TopOpeBRep_FaceEdgeFiller  ChangeFaceEdgeFiller
        {
            get
            {
                // Wraps the result of Module1.ccvr with ownership flag false; a null native
                // pointer returns null.
                global::TopOpeBRep_FaceEdgeFiller*  ret = Module1.ccvr (this.NativeInstance);
                if (ret != null)
                {
                    TopOpeBRep_FaceEdgeFiller __ret = new TopOpeBRep_FaceEdgeFiller (ret, false);
                    System.GC.KeepAlive (this);
                    return __ret;
                }
                else
                {
                    System.GC.KeepAlive (this);
                    return null;
                }
            }
        }

    }
}
