/*
 * Exposes a native integer-to-owner data map through a sealed wrapper that can be built from raw
 * pointers and can resize or size the native map in place. Each native call or read is followed by
 * GC.KeepAlive, so the wrapper cannot be finalized while native memory is still in use.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public sealed unsafe partial class MeshVS_DataMapOfIntegerOwner : NCollection_BaseMap, INCollection_DataMap<Int32, SelectMgr_EntityOwner>
    {
        new public static NativeDataMapHandle* ToNative(System.IntPtr instancePtr) 
        { 
            if(instancePtr == System.IntPtr.Zero) 
                return null; 
            return (NativeDataMapHandle*)instancePtr.ToPointer(); 
        }

        new public static MeshVS_DataMapOfIntegerOwner Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            else
                return new MeshVS_DataMapOfIntegerOwner((NativeDataMapHandle*)instance.ToPointer(), deleteOnFinalize);
        }

        new public static MeshVS_DataMapOfIntegerOwner Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            else
                return new MeshVS_DataMapOfIntegerOwner((NativeDataMapHandle*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native map with deleteOnFinalize false, so both objects share
        /// one set of entries.
        /// </summary>
        public sealed override unsafe object Clone() { return new MeshVS_DataMapOfIntegerOwner((global::NativeDataMapHandle*)this.NativeInstance, false); }
        
        public void ReSize(Int32 N)
        {
            Module1.bgtj(NativeInstance, N);
            GC.KeepAlive(this);
        }
        
        public Int32 Size
        {
            get { 
                // Reads a 4-byte int straight from byte offset 20 of the native object; for a map
                // at address A, bytes A+20 to A+23 are returned.
                int __ret = *(int*)((byte*)NativeInstance + 20);
                GC.KeepAlive(this);
                return __ret;
            }
        }

    }
}
