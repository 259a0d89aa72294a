/*
 * Maps a native block of four doubles onto the properties x, y, z and w. The aliases Red, Green,
 * Blue and Alpha use the same storage in pairs. Each getter or setter turns NativeInstance into a
 * byte address, adds the component offset and dereferences the result as a Double. It then calls
 * GC.KeepAlive so the wrapper cannot be collected in the middle of the access. The static helpers
 * Cast and ToNativePointer convert an IntPtr and map IntPtr.Zero to null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public  unsafe partial class Graphic3d_Vec4d : NativeHandles.Vec4dHandle
	{
		/// <summary>
		/// Hides the inherited static of the same name so that the result is typed as a
		/// NativeDouble4 pointer.
		/// </summary>
		public static new NativeDouble4* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
            
			return ((NativeDouble4*)instancePtr.ToPointer());
		}

		public static Graphic3d_Vec4d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address gives null instead of a wrapper. The ownership flag is passed to the
			// constructor as it is.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4d((NativeDouble4*)instance.ToPointer(), deleteOnFinalize);
		}
        
		public static Graphic3d_Vec4d Cast(IntPtr instance)
		{
			// Uses the constructor without an ownership argument. A zero address still gives null.
			return instance == IntPtr.Zero ? null : new Graphic3d_Vec4d((NativeDouble4*)instance.ToPointer() );
		}
        
		public override object Clone()
		{
			// Wraps the same address again with false for deleteOnFinalize, so the clone is not
			// told to free the block.
			return new Graphic3d_Vec4d((global::NativeDouble4*)NativeInstance, false);
		}

        public Double x
        {
            get
            {
                // Component 0 is at offset 0, and Red reads and writes the same slot.
                Double ___result =*((Double*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Double Red
        {
            get
            {
                Double ___result =*((Double*)NativeInstance);
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        public Double y
        {
            get
            {
                // Each Double is 8 bytes wide, so component 1 is at 1 × 8 = 8. Green is an alias
                // for it.
                Double ___result =*((Double*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Double Green
        {
            get
            {
                Double ___result =*((Double*)(((nint)NativeInstance) + 8));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 8)) = value;
                GC.KeepAlive(this);
            }
        }

        public Double z
        {
            get
            {
                // Component 2 is 2 × 8 = 16 bytes in. Blue is an alias for it.
                Double ___result =*((Double*)(((nint)NativeInstance) + 16));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 16)) = value;
                GC.KeepAlive(this);
            }
        }

        public Double Blue
        {
            get
            {
                Double ___result =*((Double*)(((nint)NativeInstance) + 16));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 16)) = value;
                GC.KeepAlive(this);
            }
        }

        public Double w
        {
            get
            {
                // Component 3 is 3 × 8 = 24 bytes in, the last slot of the 32-byte span these
                // properties use. Alpha is an alias for it.
                Double ___result =*((Double*)(((nint)NativeInstance) + 24));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 24)) = value;
                GC.KeepAlive(this);
            }
        }

        public Double Alpha
        {
            get
            {
                Double ___result =*((Double*)(((nint)NativeInstance) + 24));
                GC.KeepAlive(this);
                return ___result;
            }
            set
            {
                *((Double*)(((nint)NativeInstance) + 24)) = value;
                GC.KeepAlive(this);
            }
        }
	}
}
