/*
 * Wraps a native BOPTools_Set, which is filled with shapes through Add, queried for its shape
 * count and its combined shape, and compared with another set. Each member passes the raw pointer
 * to a native export and then keeps the wrapper alive, so it cannot be finalized during the call.
 */
using System;
namespace Occt
{
    public unsafe partial class BOPTools_Set : NativeHandles.NativeSetBase
    {
        public new static global::BOPTools_Set* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BOPTools_Set*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero address yields null rather than a wrapper around a null pointer.
        /// </summary>
        public new static BOPTools_Set Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BOPTools_Set((global::BOPTools_Set*)instance.ToPointer(), deleteOnFinalize);
        }
        public new static BOPTools_Set Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BOPTools_Set((global::BOPTools_Set*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same native set but does not own it, so disposing the clone never
        /// frees the set.
        /// </summary>
        override public object Clone()
        {
            return new BOPTools_Set(NativeInstance, false);
        }
        public TopoDS_Shape Shape
        {
            get { TopoDS_Shape ret_ = Module1._ToNET(Module1.bsez(NativeInstance)); GC.KeepAlive(this); return ret_; }
        }
        public void Add(TopoDS_Shape theS, TopAbs_ShapeEnum theType)
        {
            Module1.bsex(NativeInstance, Module1._ToCPP(theS), (global::TopAbs_ShapeEnum)theType); GC.KeepAlive(this);
        }
        public int NbShapes
        {
            get { int ret_ = Module1.bsey(NativeInstance); GC.KeepAlive(this); return ret_; }
        }
        public bool IsEqual(BOPTools_Set aOther)
        {
            // A null argument raises NullReferenceException before any native call is made.
            if (object.ReferenceEquals(aOther, null))
            {
                throw new NullReferenceException();
            }
            global::BOPTools_Set* ptr_aOther = aOther.NativeInstance;
            bool ret_ = Module1.bsfb(NativeInstance, ptr_aOther);
            GC.KeepAlive(this);
            return ret_;
        }
    }
}
