/*
 * Wraps a native GCE2d_MakeTranslation in the TranslationHandleBase handle, whose release runs
 * Module1.bbik and Module1.bpiv. Value reads the result as a managed Geom2d_Transformation. Clone
 * wraps the same pointer with ownership off, so releasing the copy deletes nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class GCE2d_MakeTranslation : NativeHandles.TranslationHandleBase
    {
        /// <summary>
        /// Zero maps to a null pointer; any other value is cast unchecked.
        /// </summary>
        public static unsafe global::GCE2d_MakeTranslation* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? null : (global::GCE2d_MakeTranslation*)instancePtr;
        /// <summary>
        /// IntPtr.Zero yields null. The two-argument overload sets ownership explicitly, and the
        /// other leaves it to the one-argument constructor.
        /// </summary>
        public static unsafe GCE2d_MakeTranslation Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? null : new GCE2d_MakeTranslation((global::GCE2d_MakeTranslation*)instance, deleteOnFinalize);
        public static unsafe GCE2d_MakeTranslation Cast(IntPtr instance) => instance == IntPtr.Zero ? null : new GCE2d_MakeTranslation((global::GCE2d_MakeTranslation*)instance);

        /// @return A clone of this GCE2d_MakeTranslation. 
        /// <summary>Creates a copy of the current GCE2d_MakeTranslation.</summary> 
        public override unsafe object Clone() => new GCE2d_MakeTranslation(NativeInstance, false);
        /// <summary>Returns the constructed transformation.</summary>
        public unsafe Geom2d_Transformation Value {
    // Module1.bvqt receives the native pointer, and _ToNET converts its result.
    get { Geom2d_Transformation ret = Module1._ToNET(Module1.bvqt(NativeInstance));
// Keeps the handle alive past the native call, so a concurrent finalizer cannot release the object
// under bvqt.
GC.KeepAlive(this);
return ret; } }
        }
    }
