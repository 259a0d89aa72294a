using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class BRepClass3d_SClassifier : ClassifierWrapper
    {
        /// <summary>
        /// A zero address gives a null pointer; no type check is made.
        /// </summary>
        public static unsafe global::BRepClass3d_SClassifier* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return default(global::BRepClass3d_SClassifier*);

            return (global::BRepClass3d_SClassifier*)instancePtr.ToPointer();
        }

        public static unsafe BRepClass3d_SClassifier Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SClassifier((global::BRepClass3d_SClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass3d_SClassifier Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SClassifier((global::BRepClass3d_SClassifier*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native classifier rather than a copy.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepClass3d_SClassifier(NativeInstance, false);
        }

        /// <summary>
        /// @verbatim Initializes the fields of the classifier with
        ///an explorer for the solid S, a point P and
        ///a tolerance Tol.</summary>
        /// <param name="S">theS</param>
        /// <param name="P">theP</param>
        /// <param name="Tol">theTol</param>
        public unsafe void Perform(BRepClass3d_SolidExplorer S, gp_Pnt P, double Tol)
        {
            global::BRepClass3d_SolidExplorer* _local_S;
            global::gp_Pnt* _local_P = Module1._ToCPP(P);
            // The null check is made after P has been converted, but before any native call.
            if (ReferenceEquals(S, null))
                throw new NullReferenceException();
                _local_S = S.NativeInstance;
            Module1.bsrp(NativeInstance, _local_S, _local_P, Tol);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Initializes the fields of the classifier with
        ///an explorer for the solid S, Tol.</p</summary>
        /// <param name="S">theS</param>
        /// <param name="Tol">theTol</param>
        public unsafe void PerformInfinitePoint(BRepClass3d_SolidExplorer S, double Tol)
        {
            // A null explorer throws before the native call.
            if (ReferenceEquals(S, null))
                throw new NullReferenceException();
            global::BRepClass3d_SolidExplorer* _local_S = S.NativeInstance;
            Module1.bsro(NativeInstance, _local_S, Tol);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Returns true if the rejection of the point has
        ///been proved.</p</summary>
        public unsafe bool Rejected
        {
            // Read only after Perform or PerformInfinitePoint has run.
            get
            {
                bool __ret = Module1.brsp(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Returns the result of the state of the classifier.</p</summary>
        public unsafe TopAbs_State State
        {
            // The native state value is cast straight to the managed enum, so both must share
            // numbering.
            get
            {
                global::TopAbs_State __ret = Module1.brso(NativeInstance);
                GC.KeepAlive(this);
                return (TopAbs_State)__ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Returns true if the point is on a face of the
        ///solid. Used internally for inherited classes.</p</summary>
        public unsafe bool IsOnAFace
        {
            get
            {
                bool __ret = Module1.brsn(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
