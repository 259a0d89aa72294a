/*
 * Exposes a native block of four single-precision floats as the properties x, y, z and w. The
 * properties Red, Green, Blue and Alpha read and write the same four slots. Each accessor
 * dereferences NativeInstance at a fixed byte offset and then calls GC.KeepAlive, which keeps the
 * wrapper reachable until the access has finished. Cast and ToNativePointer turn an IntPtr into a
 * wrapper or a typed pointer, and both map IntPtr.Zero to null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public  unsafe partial class Graphic3d_Vec4 : NativeHandles.NativeFloat4Object
	{
		/// <summary>
		/// Hides the inherited static of the same name so that the result is typed as a pointer to
		/// a float block.
		/// </summary>
		public static new NativeFloat4* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
            
			return ((NativeFloat4*)instancePtr.ToPointer());
		}

		/// <summary>
		/// Returns null for IntPtr.Zero instead of a wrapper, so callers must check for null. The
		/// ownership flag goes to the constructor unchanged.
		/// </summary>
		public static Graphic3d_Vec4 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4((NativeFloat4*)instance.ToPointer(), deleteOnFinalize);
		}
        
		/// <summary>
		/// Uses the constructor without an ownership argument. A zero address still gives null.
		/// </summary>
		public static Graphic3d_Vec4 Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4((NativeFloat4*)instance.ToPointer() );
		}
        
		public override object Clone()
		{
			// The clone receives the same native address and false for deleteOnFinalize, so it is
			// not told to free the block.
			return new Graphic3d_Vec4((global::NativeFloat4*)NativeInstance, false);
		}

        public static Int32 Length
        {
            get
            {
                // The number of components, matching the four slots at byte offsets 0, 4, 8 and
                // 12.
                return 4;
            }
        }

        public Single x
        {
            get
            {
                // Component 0 is at offset 0. Red reads the same slot, so setting either property
                // changes both.
                Single ___result =*((Single*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Single Red
        {
            get
            {
                Single ___result =*((Single*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Single y
        {
            get
            {
                // Offset 4 is one 4-byte Single past the start. Green shares this slot.
                Single ___result =*((Single*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public Single Green
        {
            get
            {
                Single ___result =*((Single*)(((nint)NativeInstance) + 4));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 4)) = value;
                GC.KeepAlive(this);
            }
        }

        public Single z
        {
            get
            {
                // Offset 8 is 2 × 4 bytes. Blue shares this slot.
                Single ___result =*((Single*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Single Blue
        {
            get
            {
                Single ___result =*((Single*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Single w
        {
            get
            {
                // Offset 12 is 3 × 4 bytes, the last of the four slots. Alpha shares this slot.
                Single ___result =*((Single*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }

        public Single Alpha
        {
            get
            {
                Single ___result =*((Single*)(((nint)NativeInstance) + 12));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Single*)(((nint)NativeInstance) + 12)) = value;
                GC.KeepAlive(this);
            }
        }
	}
}
