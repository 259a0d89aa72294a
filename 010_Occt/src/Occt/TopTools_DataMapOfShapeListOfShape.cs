/*
 * Wraps a pointer to a native TopTools_DataMapOfShapeListOfShape in a managed NativeObject. To
 * turns a raw IntPtr into a typed pointer, the two Cast overloads build a wrapper around such a
 * pointer, and the DeleteInstance override releases the native object. A zero IntPtr yields null
 * from To and from both Cast overloads, so those methods never build a wrapper around a null
 * pointer.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Wrapper of a native TopTools_DataMapOfShapeListOfShape, the map from each shape to a list of
    /// shapes; freed with the native operator delete.
    /// </summary>
    public partial class TopTools_DataMapOfShapeListOfShape : NativeHandles.NativeObject<global::TopTools_DataMapOfShapeListOfShape>
    {
        public static unsafe global::TopTools_DataMapOfShapeListOfShape* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::TopTools_DataMapOfShapeListOfShape*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize is passed to the base constructor; the overload without it leaves that
        /// choice to the base class.
        /// </summary>
        public static unsafe TopTools_DataMapOfShapeListOfShape Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TopTools_DataMapOfShapeListOfShape((global::TopTools_DataMapOfShapeListOfShape*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe TopTools_DataMapOfShapeListOfShape Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TopTools_DataMapOfShapeListOfShape((global::TopTools_DataMapOfShapeListOfShape*)instance.ToPointer());
        }

        public unsafe TopTools_DataMapOfShapeListOfShape(global::TopTools_DataMapOfShapeListOfShape* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe TopTools_DataMapOfShapeListOfShape(global::TopTools_DataMapOfShapeListOfShape* instance) : base(instance) { }

        /// <summary>
        /// Returns the raw pointer, which is null once DeleteInstance has run.
        /// </summary>
        public unsafe global::TopTools_DataMapOfShapeListOfShape* NativeInstance
        {
            get
            {
                return _NativeInstance;
            }
        }

        protected override unsafe void DeleteInstance()
        {
            global::TopTools_DataMapOfShapeListOfShape* instance = _NativeInstance;
            // The null check, together with clearing _NativeInstance after the call, makes any
            // call after the first do nothing, so the native object is not released twice.
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
