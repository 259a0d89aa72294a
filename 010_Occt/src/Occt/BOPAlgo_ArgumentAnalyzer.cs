using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;

namespace Occt
{
    /// <summary>
    /// Checks the arguments of a Boolean operation.
    ///
    /// It provides the following checks of the arguments:
    ///  - check for self-interference of the arguments;
    ///  - check for small edges - edges with size lesser than tolerance value;
    ///  - check for possibility of rebuilding faces of the argument without splitter parts.
    /// </summary>
    public unsafe partial class BOPAlgo_ArgumentAnalyzer : BOPAlgo_Algo
    {

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null.
        ///</summary>
        public static global::BOPAlgo_ArgumentAnalyzer* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers must check the result before
            // dereferencing it.
            if (instancePtr == IntPtr.Zero) { return null; }
            return (global::BOPAlgo_ArgumentAnalyzer*)instancePtr.ToPointer();
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static BOPAlgo_ArgumentAnalyzer Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper, so a missing native object never gets a
            // managed wrapper.
            BOPAlgo_ArgumentAnalyzer returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                // The caller decides through deleteOnFinalize whether this wrapper frees the
                // native object when it is finalized.
                returnValue = new BOPAlgo_ArgumentAnalyzer((global::BOPAlgo_ArgumentAnalyzer*)instance.ToPointer(), deleteOnFinalize);
            }
            return returnValue;
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static BOPAlgo_ArgumentAnalyzer Cast(IntPtr instance)
        {
            BOPAlgo_ArgumentAnalyzer returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                // This overload leaves the ownership choice to the base constructor taking only
                // the pointer.
                returnValue = new BOPAlgo_ArgumentAnalyzer((global::BOPAlgo_ArgumentAnalyzer*)instance.ToPointer());
            }
            return returnValue;
        }

        /// <summary>
        /// The clone wraps the same native instance and copies no native state, so changes through
        /// either wrapper are seen by both.
        /// </summary>
        public override object Clone()
        {
            return new BOPAlgo_ArgumentAnalyzer(NativeInstance, false);
        }

        ///<summary>
        /// Holds the first argument of the operation.
        ///</summary>
        public TopoDS_Shape Shape1
        {
            get {
                // The getter converts the native shape into a managed wrapper; KeepAlive then
                // holds this wrapper alive until the native read has finished.
                TopoDS_Shape _retConverted = Module1._ToNET(Module1.bror(NativeInstance));
                // Without KeepAlive the finalizer could run during the native call and free the
                // instance it is reading.
                GC.KeepAlive(this);
                return _retConverted;
            }
            set {
                global::BOPAlgo_ArgumentAnalyzer* arg0 = NativeInstance;
                // The managed shape is converted to its native pointer before the setter call,
                // which hands it over as the first argument.
                global::TopoDS_Shape* _value = Module1._ToCPP(value);
                Module1.broq(arg0, _value);
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds the second argument of the operation.
        ///</summary>
        public TopoDS_Shape Shape2
        {
            get {
                // The second argument is read through a native accessor different from the one
                // behind Shape1.
                TopoDS_Shape _retConverted = Module1._ToNET(Module1.brop(NativeInstance));
                GC.KeepAlive(this);
                return _retConverted;
            }
            set {
                global::BOPAlgo_ArgumentAnalyzer* arg0 = NativeInstance;
                global::TopoDS_Shape* _value = Module1._ToCPP(value);
                Module1.broo(arg0, _value);
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds the type of the operation
        ///</summary>
        public global::BOPAlgo_Operation OperationType
        {
            get {
                // The accessor returns the address of the field, not its value, and the enum is
                // read as a 32-bit integer.
                Int32* _ret = (Int32*)Module1.bron(NativeInstance);
                // Any integer stored natively is cast without a range check, so a value outside
                // BOPAlgo_Operation passes through unchanged.
                global::BOPAlgo_Operation _retConverted = (global::BOPAlgo_Operation) (*_ret);
                GC.KeepAlive(this);
                return _retConverted;
            }
            set {
                *(Int32*) Module1.bron(NativeInstance) = (Int32) value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the argument analyzer should interrupt the analysis once faulty
        /// shapes are found
        ///</summary>
        public bool StopOnFirstFaulty
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The accessor returns the address of a one-byte flag; any nonzero byte reads as
                // true.
                byte* _ret = (byte*)Module1.brom(NativeInstance);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *Module1.brom(NativeInstance) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True in case of argument type analysis;
        /// any combination of SOLIDs, SHELLs, FACEs, WIREs and EDGEs can be found in lists of args
        /// Holds False in case of boolean operation argument analysis:
        /// lists of arguments cannot contain WIREs and EDGEs separately from FACEs
        ///</summary>
        public bool ArgumentTypeMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The remaining flags are read at fixed byte offsets from 72 to 80, one byte each,
                // so they depend on the native object layout.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 72);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 72) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for self-interferences should be performed
        ///</summary>
        public bool SelfInterMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 73 follows ArgumentTypeMode; the offsets run in the same order as the
                // properties.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 73);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 73) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for small size edges should be performed
        ///</summary>
        public bool SmallEdgeMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 74 holds the small-edge flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 74);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 74) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for faces rebuilding should be performed
        ///</summary>
        public bool RebuildFaceMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 75 holds the face-rebuilding flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 75);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 75) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for configuration of shapes in contact should be performed
        ///</summary>
        public bool TangentMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 76 holds the tangent-configuration flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 76);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 76) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for shapes that could be potentially merged
        /// on the stage of building of sections, if common blocks are not found,
        /// should be performed
        ///</summary>
        public bool MergeVertexMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 77 holds the vertex-merge flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 77);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 77) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for shapes that could be potentially merged
        /// on the stage of building of connex parts of result, if common blocks are not found,
        /// should be performed
        ///</summary>
        public bool MergeEdgeMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 78 holds the edge-merge flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 78);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 78) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for possibility to perform boolean operations in a more performant
        ///mode (Continuity - C1)
        ///</summary>
        public bool ContinuityMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 79 holds the continuity flag.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 79);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 79) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Holds True if the analysis for possibility to perform boolean operations skipping compute
        ///points-on-curve step
        ///</summary>
        public bool CurveOnSurfaceMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Offset 80 is the last flag in this sequence.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 80);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 80) = value;
                GC.KeepAlive(this);
            }
        }

        ///<summary>
        /// Returns True if there is faulty shape in check result
        ///</summary>
        public bool HasFaulty
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The value is valid only after the analysis has run; before that it reflects
                // whatever the native object holds.
                bool _ret = Module1.brol(NativeInstance);
                GC.KeepAlive(this);
                return _ret;
            }
        }

        ///<summary>
        /// Returns the results of the check
        ///</summary>
        public BOPAlgo_ListOfCheckResult CheckResult
        {
            get {
                // Every call wraps the native result list in a new managed object.
                BOPAlgo_ListOfCheckResult __ret = new BOPAlgo_ListOfCheckResult(Module1.brok(NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
