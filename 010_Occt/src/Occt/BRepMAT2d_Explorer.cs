/*
 * Managed face of the native explorer that gathers the boundary curves of a face. Perform passes a
 * TopoDS_Face to the native explorer, and NumberOfContours, NumberOfCurves, Contour and IsClosed
 * read what the native object holds. Init, More and Next only forward to the native object, so any
 * iteration position lives there and not in this wrapper. Contour and IsClosed each wrap a native
 * return value in a new managed sequence object.
 */
namespace Occt
{
    using System;

    public partial class BRepMAT2d_Explorer: NativeHandles.ExplorerHandle
    {
        /// <summary>
        /// A function wrapping the instance pointer with an instance of the <b>BRepMAT2d_Explorer</b> type".
        /// </summary>
        public static unsafe global::BRepMAT2d_Explorer* To(IntPtr instancePtr)
        {
            // Zero becomes null; any other value is reinterpreted as an explorer pointer.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::BRepMAT2d_Explorer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Null for a zero pointer; otherwise a wrapper whose ownership follows deleteOnFinalize.
        /// </summary>
        public static unsafe BRepMAT2d_Explorer Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            return instance==IntPtr.Zero ? null: new BRepMAT2d_Explorer((global::BRepMAT2d_Explorer*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static unsafe BRepMAT2d_Explorer Cast(IntPtr instance)
        {
            return instance==IntPtr.Zero ? null: new BRepMAT2d_Explorer((global::BRepMAT2d_Explorer*)instance.ToPointer());
        }  

        public override unsafe System.Object Clone()
        {
            // Non-owning clone: it shares the pointer, and disposing it frees nothing.
            return new BRepMAT2d_Explorer(NativeInstance, false);

        }                

        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='Clear']/*" />
        public unsafe void Clear()
        {
            Module1.Clear(NativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='Perform']/*" />
        public unsafe void Perform(TopoDS_Face aFace)
        {
            // A null face throws before the native explorer is touched.
            if (ReferenceEquals(aFace, null))
                throw new NullReferenceException();
            var __arg0 = aFace.NativeInstance;
            // Passes this explorer's native pointer together with the face's.
            Module1.Perform(NativeInstance, __arg0);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/property[@name='NumberOfContours']/*" />
        public unsafe Int32 NumberOfContours
        {
            get {
                        Int32 __ret = Module1.NumberOfContours(NativeInstance);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='NumberOfCurves']/*" />
        public unsafe Int32 NumberOfCurves(Int32 IndexContour)
        {
            var __ret = Module1.NumberOfCurves(NativeInstance, IndexContour);
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='Init']/*" />
        public unsafe void Init(Int32 IndexContour)
        {
            // The contour index is forwarded to the native explorer without checking.
            Module1.Init(NativeInstance, IndexContour);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/property[@name='More']/*" />
        public unsafe Boolean More
        {
            get {
                        // Reads the native iteration flag; the wrapper keeps no cursor of its own.
                        Boolean __ret = Module1.More(NativeInstance);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='Next']/*" />
        public unsafe void Next()
        {
            Module1.Next(NativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='Contour']/*" />
        public unsafe TColGeom2d_SequenceOfCurve Contour(Int32 IndexContour)
        {
            // A fresh managed sequence wraps the native return on every call, so two calls give
            // two separate wrapper objects.
            var __ret = new TColGeom2d_SequenceOfCurve(Module1.Contour(NativeInstance, IndexContour));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/method[@name='IsModified']/*" />
        public unsafe Boolean IsModified(TopoDS_Shape aShape)
        {
            Boolean __ret;
            // The shape is converted with Module1._ToCPP, and the converted value is what the
            // native query receives.
            var __arg0 = Module1._ToCPP(aShape);
            __ret = Module1.IsModified(NativeInstance, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <include file="BRepMAT2d_Explorer.xml" path="doc/class[@name='BRepMAT2d_Explorer']/property[@name='IsClosed']/*" />
        public unsafe TColStd_SequenceOfBoolean IsClosed
        {
            get {
                        // Each read builds a new TColStd_SequenceOfBoolean around the native
                        // result.
                        var __ret = new TColStd_SequenceOfBoolean(Module1.IsClosed(NativeInstance));
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
    }
}
