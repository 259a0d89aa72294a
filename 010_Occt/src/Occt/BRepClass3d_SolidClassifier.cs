using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class BRepClass3d_SolidClassifier : BRepClass3d_SClassifier
    {
        /// <summary>
        /// IntPtr.Zero gives a null pointer; other addresses are cast unchecked.
        /// </summary>
        public static unsafe global::BRepClass3d_SolidClassifier* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return default(global::BRepClass3d_SolidClassifier*);

            return (global::BRepClass3d_SolidClassifier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null; deleteOnFinalize sets whether disposal frees the native classifier.
        /// </summary>
        public static unsafe BRepClass3d_SolidClassifier Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SolidClassifier((global::BRepClass3d_SolidClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass3d_SolidClassifier Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SolidClassifier((global::BRepClass3d_SolidClassifier*)instance.ToPointer());
        }

        /// <summary>
        /// @verbatim Initializes the SolidClassifier with a
        ///shape S. All the internal fields
        ///of the SolidExplorer are initialized
        ///with the shape if the shape is a solid.</summary>
        /// <param name="S">theS</param>
        public unsafe void Load(TopoDS_Shape S)
        {
            // Load must come before Perform or PerformInfinitePoint, which work on the loaded
            // shape.
            global::BRepClass3d_SolidClassifier* _local_NativeInstance = NativeInstance;
            global::TopoDS_Shape* _local_S = Module1._ToCPP(S);
            Module1.bsrs(_local_NativeInstance, _local_S);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Initializes the fields of the classifier with
        ///an explorer for the solid S, a point P and
        ///a tolerance Tol.</p</summary>
        /// <param name="P">theP</param>
        /// <param name="Tol">theTol</param>
        public unsafe void Perform(gp_Pnt P, double Tol)
        {
            global::BRepClass3d_SolidClassifier* _local_NativeInstance = NativeInstance;
            global::gp_Pnt* _local_P = Module1._ToCPP(P);
            Module1.bsrr(_local_NativeInstance, _local_P, Tol);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim Initializes the fields of the classifier with
        ///an explorer for the solid S, a tolerance Tol.
        ///The point used to query the solid is the
        ///exterior point.</summary>
        /// <param name="Tol">theTol</param>
        public unsafe void PerformInfinitePoint(double Tol)
        {
            // Classifies using the exterior point within Tol, on the shape given to Load.
            Module1.bsrq(NativeInstance, Tol);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the classifier's internal data; the wrapper's native object itself stays
        /// allocated.
        /// </summary>
        public unsafe void Destroy()
        {
            Module1.bsrt(NativeInstance);

            GC.KeepAlive(this);
        }
    }
}
