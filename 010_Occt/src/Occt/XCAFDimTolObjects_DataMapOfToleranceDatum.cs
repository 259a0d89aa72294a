/*
 * Wraps a native map from geometric tolerance objects to datum objects as a managed object. Static
 * helpers turn a raw IntPtr into a typed pointer or a wrapper, and instance members work on the
 * native map through the wrapper's NativeInstance. Each instance member ends with GC.KeepAlive so
 * the wrapper stays reachable until the native access has finished.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using NativeHandles;
    
    
    public sealed unsafe partial class XCAFDimTolObjects_DataMapOfToleranceDatum : NCollection_BaseMap, INCollection_DataMap<XCAFDimTolObjects_GeomToleranceObject, XCAFDimTolObjects_DatumObject>
    {
        /// <summary>
        /// Zero maps to a null pointer. Any other value is reinterpreted as the map type, with no
        /// check of what it points to.
        /// </summary>
        public static NativeToleranceDatumMap* ToNative(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return ((NativeToleranceDatumMap*)(instancePtr.ToPointer()));
            }
        }
        
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper around nothing. The flag goes to the
        /// constructor unchanged, while the one-argument overload below leaves ownership to that
        /// constructor's default.
        /// </summary>
        public static XCAFDimTolObjects_DataMapOfToleranceDatum Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return new XCAFDimTolObjects_DataMapOfToleranceDatum(((NativeToleranceDatumMap*)(instance.ToPointer())), deleteOnFinalize);
            }
        }
        
        public static XCAFDimTolObjects_DataMapOfToleranceDatum Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return new XCAFDimTolObjects_DataMapOfToleranceDatum(((NativeToleranceDatumMap*)(instance.ToPointer())));
            }
        }
        
        public sealed override object Clone()
        {
            // The clone shares the same native map and is built with deleteOnFinalize false, so it
            // never owns that map.
            return new XCAFDimTolObjects_DataMapOfToleranceDatum(this.NativeInstance, false);
        }
        
        public void ReSize(int N)
        {
            NativeToleranceDatumMap* __this = this.NativeInstance;
            // N is forwarded unchanged, and no range check happens here.
            Module1.borv(__this, N);
            GC.KeepAlive(this);
        }
        
        public int Size
        {
            get
            {
                int __result0;
                // Reads an int directly from byte offset 20 of the native map, with no native
                // call.
                __result0 = *((int*)(((byte*)NativeInstance) + 20));
                GC.KeepAlive(this);
                return __result0;
            }
        }
    }
}
