using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using Occt;

namespace Occt
{
    /// <summary>
    /// Holds the options of a section: approximation of the section curves
    /// and computation of p-curves on the first and second surface.
    /// </summary>
    public unsafe partial class BOPAlgo_SectionAttribute : NativeHandles.HeapNativeObject
    {

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null.
        ///</summary>
        public static global::BOPAlgo_SectionAttribute* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return null; }
            return (global::BOPAlgo_SectionAttribute*)instancePtr.ToPointer();
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static Occt.BOPAlgo_SectionAttribute Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            BOPAlgo_SectionAttribute returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                returnValue = new BOPAlgo_SectionAttribute((global::BOPAlgo_SectionAttribute*)instance.ToPointer(), deleteOnFinalize);
            }
            return returnValue;
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static Occt.BOPAlgo_SectionAttribute Cast(IntPtr instance)
        {
            BOPAlgo_SectionAttribute returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                returnValue = new BOPAlgo_SectionAttribute((global::BOPAlgo_SectionAttribute*)instance.ToPointer());
            }
            return returnValue;
        }

        public override object Clone()
        {
            // The clone shares the native instance. The clone does not own it.
            return new BOPAlgo_SectionAttribute(NativeInstance, false);
        }

        public bool Approximation
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Approximation is the first byte of the native object, at offset 0.
                byte* _ret = (byte*)NativeInstance;
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)NativeInstance = value;
                GC.KeepAlive(this);
            }
        }

        public bool PCurveOnS1
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The p-curve flag for the first surface is the byte at offset 1.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 1);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 1) = value;
                GC.KeepAlive(this);
            }
        }

        public bool PCurveOnS2
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The p-curve flag for the second surface is the byte at offset 2.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 2);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 2) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
