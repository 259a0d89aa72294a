/*
 * Gives .NET access to a native ShapeAnalysis_WireVertex through the handle base in NativeHandles,
 * which owns and deletes the native object. Init (with a precision) or Load hands over a wire.
 * Analyze and the Set... methods act on the native state, the Set... methods by integer index.
 * Status, UPrevious, UFollowing and the Next... queries read that state back. Methods and
 * properties pass NativeInstance to native functions, directly or through an overload, and keep
 * the wrapper alive until the call returns.
 */
namespace Occt {
    using System;
    using Microsoft.Win32.SafeHandles;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    using static Occt.Module1;
    
    
    public  unsafe partial class ShapeAnalysis_WireVertex : global::NativeHandles.WireVertexHandleBase
    {
        #region Constructors

        /// <summary>
        /// Only converts the address; use Cast to get a wrapper.
        /// </summary>
        public static new global::ShapeAnalysis_WireVertex* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::ShapeAnalysis_WireVertex*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// deleteOnFinalize decides whether disposing the returned wrapper deletes the native
        /// object.
        /// </summary>
        public static new ShapeAnalysis_WireVertex Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ShapeAnalysis_WireVertex((global::ShapeAnalysis_WireVertex*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero instead of an empty wrapper.
        /// </summary>
        public static new ShapeAnalysis_WireVertex Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ShapeAnalysis_WireVertex((global::ShapeAnalysis_WireVertex*)instance.ToPointer());
        }

        public override object Clone()
        {
            // Clone wraps the same native instance. The clone does not own
            // it.
            return new ShapeAnalysis_WireVertex(NativeInstance, false);
        }

        #endregion

        #region Methods

        public  void Init(TopoDS_Wire wire, double preci)
        {
            // A null wire is rejected here, before its NativeInstance would be read.
            if (object.ReferenceEquals(wire, null))
                throw new NullReferenceException();
            bpfe_ShapeAnalysis_WireVertex_Init(NativeInstance, wire.NativeInstance, preci);
            GC.KeepAlive(this);
        }

        public  void Load(TopoDS_Wire wire)
        {
            // Same null rule as Init.
            if (object.ReferenceEquals(wire, null))
                throw new NullReferenceException();
            bpfe_ShapeAnalysis_WireVertex_Load(NativeInstance, wire.NativeInstance);
            GC.KeepAlive(this);
        }

        public  void Analyze()
        {
            bpfe_ShapeAnalysis_WireVertex_Analyze(NativeInstance);
            GC.KeepAlive(this);
        }

        public  void SetSameVertex(int num)
        {
            // num goes to native code without any range check in this wrapper.
            bpfe_ShapeAnalysis_WireVertex_SetSameVertex(NativeInstance, num);
            GC.KeepAlive(this);
        }

        public  void SetSameCoords(int num)
        {
            bpfe_ShapeAnalysis_WireVertex_SetSameCoords(NativeInstance, num);
            GC.KeepAlive(this);
        }

        public  void SetClose(int num)
        {
            bpfe_ShapeAnalysis_WireVertex_SetClose(NativeInstance, num);
            GC.KeepAlive(this);
        }

        public  void SetEnd(int num, gp_XYZ pos, double ufol)
        {
            bpfe_ShapeAnalysis_WireVertex_SetEnd(NativeInstance, num, _ToCPP(pos), ufol);
            GC.KeepAlive(this);
        }

        public  void SetStart(int num, gp_XYZ pos, double upre)
        {
            bpfe_ShapeAnalysis_WireVertex_SetStart(NativeInstance, num, _ToCPP(pos), upre);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Takes both upre and ufol, combining the parameters that SetStart and SetEnd take one at
        /// a time.
        /// </summary>
        public  void SetInters(int num, gp_XYZ pos, double upre, double ufol)
        {
            bpfe_ShapeAnalysis_WireVertex_SetInters(NativeInstance, num, _ToCPP(pos), upre, ufol);
            GC.KeepAlive(this);
        }

        public  void SetDisjoined(int num)
        {
            bpfe_ShapeAnalysis_WireVertex_SetDisjoined(NativeInstance, num);
            GC.KeepAlive(this);
        }

        #endregion

        #region Properties
        
        public bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Queried from the native object each time; the wrapper keeps no copy.
                bool _result = bpfe_ShapeAnalysis_WireVertex_IsDone(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public double Precision
        {
            get
            {
                // Read fresh on each access, while the setter below writes straight to the native
                // object without a range check.
                double _result = bpfe_ShapeAnalysis_WireVertex_Precision(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                bpfe_ShapeAnalysis_WireVertex_SetPrecision(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        public int NbEdges
        {
            get
            {
                int _result = bpfe_ShapeAnalysis_WireVertex_NbEdges(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public  ShapeExtend_WireData WireData
        {
            get
            {
                ShapeExtend_WireData _result = bpfe_ShapeAnalysis_WireVertex_WireData(NativeInstance)._ToNET();
                GC.KeepAlive(this);
                return _result;
            }
        }

        public  int Status(int num)
        {
            // Status, UPrevious and UFollowing take the same num index as the Set... methods.
            int _result = bpfe_ShapeAnalysis_WireVertex_Status(NativeInstance, num);
            GC.KeepAlive(this);
            return _result;
        }

        public  double UPrevious(int num)
        {
            double _result = bpfe_ShapeAnalysis_WireVertex_UPrevious(NativeInstance, num);
            GC.KeepAlive(this);
            return _result;
        }

        public  double UFollowing(int num)
        {
            double _result = bpfe_ShapeAnalysis_WireVertex_UFollowing(NativeInstance, num);
            GC.KeepAlive(this);
            return _result;
        }

        public  int NextStatus(int stat)
        {
            // Omitting num passes 0.
            return NextStatus(stat, 0);
        }

        public  int NextStatus(int stat, int num)
        {
            // Both NextStatus overloads end here, with stat and num passed through unchanged.
            int _result = bpfe_ShapeAnalysis_WireVertex_NextStatus_2(NativeInstance, stat, num);
            GC.KeepAlive(this);
            return _result;
        }

        public  int NextCriter(int crit)
        {
            // Omitting num passes 0, as in NextStatus.
            return NextCriter(crit, 0);
        }

        public  int NextCriter(int crit, int num)
        {
            // Both NextCriter overloads end here, with crit and num passed through unchanged.
            int _result = bpfe_ShapeAnalysis_WireVertex_NextCriter_2(NativeInstance, crit, num);
            GC.KeepAlive(this);
            return _result;
        }

        #endregion
    }
}
