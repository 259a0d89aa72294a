using System;

namespace Occt
{
    public partial class BRepSweep_Tool : NativeHandles.NativeSweepToolBase
    {
        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Tool." />
        /// </summary>
        /// <param name="instancePtr">The IntPtr to be cast.</param>
        /// <returns>The cast BRepSweep_Tool object</returns>
        public static unsafe global::BRepSweep_Tool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepSweep_Tool*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Tool.
        /// </summary>
        /// <param name="instance">The IntPtr to be cast.</param>
        /// <param name="deleteOnFinalize">Indicates if the native object should be deleted.</param>
        /// <returns>The cast BRepSweep_Tool object</returns>
        public static unsafe BRepSweep_Tool Cast(IntPtr instance,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepSweep_Tool((global::BRepSweep_Tool*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Tool.
        /// </summary>
        /// <param name="instance">The IntPtr to be cast.</param>
        /// <returns>The cast BRepSweep_Tool object</returns>
        public static unsafe BRepSweep_Tool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepSweep_Tool((global::BRepSweep_Tool*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer but does not own it. Disposing the original
        /// frees the object the clone still points to.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepSweep_Tool(this.NativeInstance, false);
        }

        /// <summary>
        /// returns the number of shapes stored however given a shape maybe unknown <br />
        ///@sa advmeth for details if in a added shape contains added shapes.
        /// </summary>
        public unsafe Int32 NbShapes
        {
            get
            {
                // KeepAlive after the native call stops the finalizer from freeing the tool while
                // the call is still running.
                var r = Module1.bufk(this.NativeInstance);
                GC.KeepAlive(this);
                return r;
            }
        }

        /// <summary>
        /// returns 0 if the shape is not contained<br />
        ///<br />
        ///i > 0 if the shape is contained 
        /// </summary>
        public unsafe Int32 Index(Occt.TopoDS_Shape aShape)
        {
            // The pointer is read once into a local so every native call in this method uses the
            // same instance.
            var _NativeInstance = this.NativeInstance;
            
            var aShape_native = Module1._ToCPP(aShape);
            
            var r = Module1.bufj(_NativeInstance, aShape_native);
            GC.KeepAlive(this);
            return r;
        }

        /// <summary>
        /// returns the type of a shape <br />
        ///stored in a Tool. the given shape does not <br />
        ///need to be the shape stored but only IsPartner.
        /// </summary>
        public unsafe Occt.TopAbs_ShapeEnum Type(Occt.TopoDS_Shape aShape)
        {
            var _NativeInstance = this.NativeInstance;
            
            var aShape_native = Module1._ToCPP(aShape);
            
            var r = Module1.bufh(_NativeInstance, aShape_native);
            GC.KeepAlive(this);
            return (Occt.TopAbs_ShapeEnum)r;
        }

        /// <summary>
        /// returns the orientation of a shape.
        /// </summary>
        public unsafe Occt.TopAbs_Orientation Orientation(Occt.TopoDS_Shape aShape)
        {
            var _NativeInstance = this.NativeInstance;
            
            var aShape_native = Module1._ToCPP(aShape);
            
            var r = Module1.bufg(_NativeInstance, aShape_native);
            GC.KeepAlive(this);
            return (Occt.TopAbs_Orientation)r;
        }

        /// <summary>
        /// Sets the orientation of shapeA stored to Or <br />
        ///if shapeA has been mapped such that exp::current returns Add(Or,
        /// </summary>
        public unsafe void SetOrientation(ref Occt.TopoDS_Shape aShape, Occt.TopAbs_Orientation Or)
        {
            var _NativeInstance = this.NativeInstance;
            
            var aShape_native = Module1._ToCPP(aShape);
            
            Module1.buff(_NativeInstance, aShape_native, (global::TopAbs_Orientation)Or);
            GC.KeepAlive(this);
        }
    }
}
