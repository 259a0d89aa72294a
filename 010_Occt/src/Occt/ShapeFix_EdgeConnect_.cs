/*
 * Adds pointer-to-wrapper factories, a non-owning Clone, and Add, Build and Clear calls that
 * forward to the wrapped native object. Each forwarding call keeps the wrapper alive until the
 * native call returns.
 */
namespace Occt
{
    using System;

    using NativeHandles;

    public partial class ShapeFix_EdgeConnect : EdgeConnectHandle
    {
        public static unsafe global::ShapeFix_EdgeConnect* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::ShapeFix_EdgeConnect*)instancePtr.ToPointer());
        }

        /// <summary>
        /// A zero pointer gives null instead of a wrapper; otherwise deleteOnFinalize sets whether
        /// the new wrapper owns the object.
        /// </summary>
        public static unsafe ShapeFix_EdgeConnect Cast(IntPtr instance, bool deleteOnFinalize)
        {
            ShapeFix_EdgeConnect connect;
            if (instance == IntPtr.Zero)
            {
                connect = null;
            }
            else
            {
                connect = new ShapeFix_EdgeConnect((global::ShapeFix_EdgeConnect*)instance.ToPointer(), deleteOnFinalize);
            }
            return connect;
        }

        public static unsafe ShapeFix_EdgeConnect Cast(IntPtr instance)
        {
            ShapeFix_EdgeConnect connect;
            if (instance == IntPtr.Zero)
            {
                connect = null;
            }
            else
            {
                connect = new ShapeFix_EdgeConnect((global::ShapeFix_EdgeConnect*)instance.ToPointer());
            }
            return connect;
        }

        /// <summary>
        /// The clone shares the native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new ShapeFix_EdgeConnect(this.NativeInstance, false);
        }

        public unsafe void Add(TopoDS_Shape aShape)
        {
            // Converts the shape with Module1._ToCPP and passes it to the same native routine,
            // Module1.caoc, that the two-edge overload uses.
            global::ShapeFix_EdgeConnect* nativeInstance = this.NativeInstance;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(aShape);
            Module1.caoc(nativeInstance, shapePtr);
            GC.KeepAlive(this);
        }

        public unsafe void Add(TopoDS_Edge aFirst, TopoDS_Edge aSecond)
        {
            global::ShapeFix_EdgeConnect* nativeInstance = this.NativeInstance;
            // aSecond is checked before aFirst. Either being null throws NullReferenceException
            // before any native call is made.
            if (aSecond == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr = aSecond.NativeInstance;
            if (aFirst == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr2 = aFirst.NativeInstance;
            // The native call receives the first edge and then the second, the opposite of the
            // order in which they were checked.
            Module1.caoc(nativeInstance, edgePtr2, edgePtr);
            GC.KeepAlive(this);
        }

        public unsafe void Build()
        {
            // Passes only the wrapped pointer to Module1.caob; Clear below does the same with
            // Module1.caoa.
            Module1.caob(this.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Clear()
        {
            Module1.caoa(this.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
