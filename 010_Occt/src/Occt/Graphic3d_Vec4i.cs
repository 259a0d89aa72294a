/*
 * Gives field access to a native block of four 32-bit ints. The names x, y, z, w and Red, Green,
 * Blue, Alpha are two sets of names for the same slots at offsets 0, 4, 8 and 12. The class
 * derives from NativeInt4Object. An instance whose ownership flag is set frees the block through
 * NativeModule.delete when it is disposed or finalized, and one without the flag leaves the block
 * alone. Accessors dereference NativeInstance directly and call GC.KeepAlive afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public  unsafe partial class Graphic3d_Vec4i : NativeHandles.NativeInt4Object
	{
		/// <summary>
		/// Hides NativeInt4ObjectBase.ToNativePointer and behaves the same way: a zero address
		/// gives null.
		/// </summary>
		public static new NativeInt4* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
            
			return ((NativeInt4*)instancePtr.ToPointer());
		}

		public static Graphic3d_Vec4i Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Gives null for IntPtr.Zero. Otherwise the ownership flag is handed to the
			// constructor as it is.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4i((NativeInt4*)instance.ToPointer(), deleteOnFinalize);
		}
        
		public static Graphic3d_Vec4i Cast(IntPtr instance)
		{
			// Uses the constructor without an ownership argument. A zero address still gives null.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4i((NativeInt4*)instance.ToPointer() );
		}
        
		public override object Clone()
		{
			// The clone gets the same address with false for deleteOnFinalize, so it is not told
			// to free the block.
			return new Graphic3d_Vec4i((global::NativeInt4*)NativeInstance, false);
		}

        public Int32 x
        {
            get
            {
                // Slot 0. Writing Red writes this same int.
                Int32 ___result =*((Int32*)NativeInstance);
                // Keeps the wrapper reachable until the read is done. Otherwise an owning
                // wrapper's finalizer could free the block first.
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 Red
        {
            get
            {
                Int32 ___result =*((Int32*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 y
        {
            get
            {
                // 1 × 4 bytes gives offset 4. Green shares this slot.
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 Green
        {
            get
            {
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 z
        {
            get
            {
                // 2 × 4 gives offset 8. Blue shares this slot.
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 Blue
        {
            get
            {
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 w
        {
            get
            {
                // 3 × 4 gives offset 12, the last int inside the 16-byte block that
                // NativeInt4Object frees. Alpha shares this slot.
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }

        public Int32 Alpha
        {
            get
            {
                Int32 ___result =*((Int32*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Int32*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }
	}
}
