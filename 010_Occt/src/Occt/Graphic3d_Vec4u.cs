/*
 * Reads and writes a native block of four 32-bit unsigned ints through the properties x, y, z and
 * w. The properties Red, Green, Blue and Alpha use the same slots at offsets 0, 4, 8 and 12.
 * Through NativeUInt4Object, an owning instance frees the block with NativeModule.delete on
 * Dispose or finalization, and a non-owning one never frees it. Each accessor calls GC.KeepAlive
 * after it touches memory so the wrapper stays reachable during the access.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public  unsafe partial class Graphic3d_Vec4u : NativeHandles.NativeUInt4Object
	{
		/// <summary>
		/// Hides NativeUInt4ObjectBase.ToNativePointer and gives the same result: null for a zero
		/// address, otherwise the typed pointer.
		/// </summary>
		public static new NativeUInt4* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
            
			return ((NativeUInt4*)instancePtr.ToPointer());
		}

		public static Graphic3d_Vec4u Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// IntPtr.Zero gives null. Any other address is wrapped, with the ownership flag passed
			// through unchanged.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4u((NativeUInt4*)instance.ToPointer(), deleteOnFinalize);
		}
        
		public static Graphic3d_Vec4u Cast(IntPtr instance)
		{
			// Uses the constructor without an ownership argument. A zero address still gives null.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4u((NativeUInt4*)instance.ToPointer() );
		}
        
		public override object Clone()
		{
			// The clone wraps the same address with false for deleteOnFinalize, so it is not told
			// to free the block.
			return new Graphic3d_Vec4u((global::NativeUInt4*)NativeInstance, false);
		}

        public UInt32 x
        {
            get
            {
                // Slot 0 at offset 0. Red reads and writes this same value.
                UInt32 ___result =*((UInt32*)NativeInstance);
                // Holds the wrapper alive past the read, so an owning wrapper's finalizer cannot
                // free the block while the value is being fetched.
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 Red
        {
            get
            {
                UInt32 ___result =*((UInt32*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 y
        {
            get
            {
                // Offset 4, one UInt32 in. Green reads and writes the same value.
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 Green
        {
            get
            {
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 z
        {
            get
            {
                // Offset 8, two UInt32 values in. Blue reads and writes the same value.
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 Blue
        {
            get
            {
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 w
        {
            get
            {
                // Offset 12, the fourth and last UInt32 in the 16-byte block that
                // NativeUInt4Object frees. Alpha reads and writes the same value.
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }

        public UInt32 Alpha
        {
            get
            {
                UInt32 ___result =*((UInt32*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((UInt32*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }
	}
}
