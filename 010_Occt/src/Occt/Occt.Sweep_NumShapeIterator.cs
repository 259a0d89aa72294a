/*
 * Managed counterpart of the native iterator, built on the owned wrapper base. Cast turns an
 * address into a wrapper. Init passes the iterator and a shape to Module1.cbnz, and Next advances
 * through Module1.cbny. More, Value and Orientation do not call native code; they read fields at
 * fixed byte offsets inside the native object, so they depend on its memory layout. Every accessor
 * calls GC.KeepAlive so the wrapper is not finalized while the native pointer is in use.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class Sweep_NumShapeIterator : NativeHandles.OwnedNativeNumShapeIteratorObject
    {

        public static unsafe global::Sweep_NumShapeIterator* To(IntPtr instancePtr)
        {
            if (instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return ((global::Sweep_NumShapeIterator*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero address gives null rather than a wrapper; the caller decides whether the wrapper
        /// owns the pointer.
        /// </summary>
        public static unsafe Sweep_NumShapeIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new Sweep_NumShapeIterator(((global::Sweep_NumShapeIterator*)(instance.ToPointer())), deleteOnFinalize);

        }
        
        public static unsafe Sweep_NumShapeIterator Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new Sweep_NumShapeIterator(((global::Sweep_NumShapeIterator*)(instance.ToPointer())));

        }

        /// <summary>
        /// The clone shares the same native object but does not own it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            return new Sweep_NumShapeIterator(NativeInstance, false);
        }
        
        public unsafe void Init(Sweep_NumShape aShape)
        {
            global::Sweep_NumShapeIterator* __nativeThis = this.NativeInstance;
            // A null shape throws before any native call is made.
            if (object.ReferenceEquals(aShape, null))
            {
                throw new NullReferenceException();
            }
            global::Sweep_NumShape* __aShape_native = aShape.NativeInstance;
            Module1.cbnz(__nativeThis, __aShape_native);
            GC.KeepAlive(this);
        }
        
        public unsafe bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the byte at offset 28 of the native iterator; any nonzero value means
                // true.
                bool value = ((*((byte*)((nint)NativeInstance + 28))) != 0);
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe void Next()
        {
            Module1.cbny(NativeInstance);
            GC.KeepAlive(this);
        }
        
        public unsafe Sweep_NumShape Value
        {
            get
            {
                // Wraps the address 12 bytes into the iterator rather than a copy, as non-owning,
                // so disposing the result frees nothing. It stays valid only while this iterator
                // is alive.
                Sweep_NumShape value = new Sweep_NumShape(((global::Sweep_NumShape*)((nint)NativeInstance + 12)), false);
                GC.KeepAlive(this);
                return value;
            }
        }

        public unsafe TopAbs_Orientation Orientation
        {
            get
            {
                // Reads the 32-bit integer at offset 32 and converts it to the managed orientation
                // enum with the same numeric value.
                global::TopAbs_Orientation value = (global::TopAbs_Orientation)(*((int*)((nint)NativeInstance + 32)));
                GC.KeepAlive(this);
                return ((TopAbs_Orientation)(value));

            }
        }
    }
}
