/*
 * Exposes the native meshing parameter struct by reading and writing its fields in place at fixed
 * byte offsets from NativeInstance, with no native calls. The layout used is an int algorithm type
 * at 0, five doubles at 8 through 40, and one-byte flags at 48 through 56. These offsets must
 * match the native struct exactly, or every accessor reads the wrong bytes. Each accessor calls
 * GC.KeepAlive after touching memory, so the finalizer cannot free the struct during the access.
 * All accessors need a live instance, because a disposed wrapper holds a null pointer.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    public unsafe partial class IMeshTools_Parameters : MeshParameters
    {
        public static global::IMeshTools_Parameters* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::IMeshTools_Parameters*)instancePtr.ToPointer();
        }
        public static IMeshTools_Parameters Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? (IMeshTools_Parameters)null : new IMeshTools_Parameters((global::IMeshTools_Parameters*)instance.ToPointer(), deleteOnFinalize);
        }
        public static IMeshTools_Parameters Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? (IMeshTools_Parameters)null : new IMeshTools_Parameters((global::IMeshTools_Parameters*)instance.ToPointer());
        }
        public override object Clone()
        {
            // The clone shares the same native struct without owning it. A setter called on either
            // wrapper changes both views, and only the original frees the memory.
            return new IMeshTools_Parameters(NativeInstance, false);
        }
        /// <summary>
        /// A constant that is not stored in the native struct, so it is the same for every
        /// instance.
        /// </summary>
        public static double RelMinSize => 0.1;
        public IMeshTools_MeshAlgoType MeshAlgo
        {
            get
            {
                // The first four bytes are cast to the enum unchecked, so any stored integer comes
                // back even if it has no named member.
                IMeshTools_MeshAlgoType result = (IMeshTools_MeshAlgoType)(*(int*)NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                (*(int*)NativeInstance) = (int)value;
                GC.KeepAlive(this);
            }
        }
        public double Angle
        {
            get
            {
                // The first double sits at byte 8, following the 4-byte int at 0 and its padding
                // to 8-byte alignment.
                double result = ((double*)((byte*)NativeInstance + 8))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((double*)((byte*)NativeInstance + 8))[0] = value;
                GC.KeepAlive(this);
            }
        }
        public double Deflection
        {
            get
            {
                // The doubles follow one another 8 bytes apart: 8, 16, 24, 32, 40.
                double result = ((double*)((byte*)NativeInstance + 16))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((double*)((byte*)NativeInstance + 16))[0] = value;
                GC.KeepAlive(this);
            }
        }
        public double AngleInterior
        {
            get
            {
                double result = ((double*)((byte*)NativeInstance + 24))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((double*)((byte*)NativeInstance + 24))[0] = value;
                GC.KeepAlive(this);
            }
        }
        public double DeflectionInterior
        {
            get
            {
                double result = ((double*)((byte*)NativeInstance + 32))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((double*)((byte*)NativeInstance + 32))[0] = value;
                GC.KeepAlive(this);
            }
        }
        public double MinSize
        {
            get
            {
                // The last double ends at byte 48, where the flag bytes begin.
                double result = ((double*)((byte*)NativeInstance + 40))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((double*)((byte*)NativeInstance + 40))[0] = value;
                GC.KeepAlive(this);
            }
        }
        public bool InParallel
        {
            get
            {
                // Any nonzero byte reads as true, and the setter always writes exactly 1 or 0.
                bool result = ((byte*)NativeInstance + 48)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 48)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool Relative
        {
            get
            {
                // Each flag takes one byte in sequence from 48, so this flag is at 49 and the next
                // at 50.
                bool result = ((byte*)NativeInstance + 49)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 49)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool InternalVerticesMode
        {
            get
            {
                bool result = ((byte*)NativeInstance + 50)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 50)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool ControlSurfaceDeflection
        {
            get
            {
                bool result = ((byte*)NativeInstance + 51)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 51)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }

        public bool EnableControlSurfaceDeflectionAllSurfaces
        {
            get
            {
                // Flags continue without gaps: 52 here, then 53 through 56 for the remaining ones.
                bool result = ((byte*)NativeInstance + 52)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 52)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool CleanModel
        {
            get
            {
                bool result = ((byte*)NativeInstance + 53)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 53)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool AdjustMinSize
        {
            get
            {
                bool result = ((byte*)NativeInstance + 54)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 54)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool ForceFaceDeflection
        {
            get
            {
                bool result = ((byte*)NativeInstance + 55)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 55)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        public bool AllowQualityDecrease
        {
            get
            {
                // Byte 56 is the last flag read or written by this wrapper.
                bool result = ((byte*)NativeInstance + 56)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((byte*)NativeInstance + 56)[0] = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
    }
}
