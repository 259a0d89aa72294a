/*
 * Managed wrapper for a native BRepLib_FuseEdges, with lifetime and ownership taken from
 * NativeFuseObject. The members split into setup calls (AvoidEdges, SetConcatBSpl), Perform, and
 * result readers. Edges, ResultEdges and Faces each allocate a fresh managed map and pass its
 * native pointer to a Module1 function. Shape and NbVertices read values directly. Each member
 * ends with GC.KeepAlive, so the wrapper is not finalized mid-call.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_FuseEdges : NativeFuseObject
    {
        /// <summary>
        /// Shadows the base To; zero still maps to null.
        /// </summary>
        public static unsafe new global::BRepLib_FuseEdges * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_FuseEdges *);
            }
            return (global::BRepLib_FuseEdges *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero yields null. Otherwise deleteOnFinalize decides whether the new wrapper deletes the
        /// native object.
        /// </summary>
        public static unsafe BRepLib_FuseEdges Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_FuseEdges intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_FuseEdges((global::BRepLib_FuseEdges *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        public static unsafe BRepLib_FuseEdges Cast(IntPtr instance)
        {
            BRepLib_FuseEdges intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_FuseEdges((global::BRepLib_FuseEdges *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the same native object but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_FuseEdges(NativeInstance, false);
        }

        
        /// <summary>
        /// A null map throws NullReferenceException before any native call. Otherwise its native
        /// map pointer is passed straight to Module1.btqc.
        /// </summary>
        public unsafe void AvoidEdges(TopTools_IndexedMapOfShape theMapEdg)
        {
            global::BRepLib_FuseEdges * intPtr = NativeInstance;
            if (object.ReferenceEquals(null, theMapEdg))
            {
                throw new NullReferenceException();
            }
            global::NativeIndexedMapOfShape * nativeInstance = theMapEdg.NativeInstance;
            Module1.btqc(intPtr, nativeInstance);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Equivalent to SetConcatBSpl(true).
        /// </summary>
        public unsafe void SetConcatBSpl()
        {
            global::BRepLib_FuseEdges * intPtr = NativeInstance;
            Module1.btqb(intPtr, true);
            GC.KeepAlive(this);
        }

        public unsafe void SetConcatBSpl([MarshalAsAttribute(UnmanagedType.U1)] bool theConcatBSpl)
        {
            global::BRepLib_FuseEdges * intPtr = NativeInstance;
            Module1.btqb(intPtr, theConcatBSpl);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Each call creates a new TopTools_DataMapOfIntegerListOfShape here and gives its native
        /// pointer to Module1.btqa. A map the caller held before is not reused.
        /// </summary>
        public unsafe void Edges(out TopTools_DataMapOfIntegerListOfShape theMapLstEdg)
        {
            theMapLstEdg = new TopTools_DataMapOfIntegerListOfShape();
            global::BRepLib_FuseEdges * nativeInstance = NativeInstance;
            TopTools_DataMapOfIntegerListOfShape intPtr = theMapLstEdg;
            if (object.ReferenceEquals(null, intPtr))
            {
                throw new NullReferenceException();
            }
            global::NativeIntListMap * ptr = intPtr.NativeInstance;
            Module1.btqa(nativeInstance, ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same pattern as Edges: a new TopTools_DataMapOfIntegerShape is made per call and its
        /// native pointer is given to Module1.btpz.
        /// </summary>
        public unsafe void ResultEdges(out TopTools_DataMapOfIntegerShape theMapEdg)
        {
            theMapEdg = new TopTools_DataMapOfIntegerShape();
            global::BRepLib_FuseEdges * nativeInstance = NativeInstance;
            TopTools_DataMapOfIntegerShape intPtr = theMapEdg;
            if (object.ReferenceEquals(null, intPtr))
            {
                throw new NullReferenceException();
            }
            global::NativeIntShapeMap * ptr = intPtr.NativeInstance;
            Module1.btpz(nativeInstance, ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Creates a new TopTools_DataMapOfShapeShape per call and passes its native pointer to
        /// Module1.btpy.
        /// </summary>
        public unsafe void Faces(out TopTools_DataMapOfShapeShape theMapFac)
        {
            theMapFac = new TopTools_DataMapOfShapeShape();
            global::BRepLib_FuseEdges * nativeInstance = NativeInstance;
            TopTools_DataMapOfShapeShape intPtr = theMapFac;
            if (object.ReferenceEquals(null, intPtr))
            {
                throw new NullReferenceException();
            }
            global::NativeDataMapOfShapeShape * ptr = intPtr.NativeInstance;
            Module1.btpy(nativeInstance, ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Both accessors work on the native location returned by Module1.btqe. The getter converts
        /// it with Module1._ToNET; the setter passes it, with the converted value, to Module1.aqmb.
        /// </summary>
        public unsafe TopoDS_Shape Shape
        {
            get
            {
                global::BRepLib_FuseEdges * nativeInstance = NativeInstance;
                TopoDS_Shape num = Module1._ToNET(Module1.btqe(nativeInstance));
                GC.KeepAlive(this);
                return num;
            }
            set
            {
                global::BRepLib_FuseEdges * intPtr = NativeInstance;
                global::TopoDS_Shape * intPtr1 = Module1._ToCPP(value);
                Module1.aqmb(Module1.btqe(intPtr), intPtr1);
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Read from native code via Module1.btqd on every access.
        /// </summary>
        public unsafe int NbVertices
        {
            get
            {
                global::BRepLib_FuseEdges * nativeInstance = NativeInstance;
                int num = Module1.btqd(nativeInstance);
                GC.KeepAlive(this);
                return num;
            }
        }
        
        /// <summary>
        /// Runs Module1.btpx on the native object and returns nothing. Results are read through the
        /// map members and Shape.
        /// </summary>
        public unsafe void Perform()
        {
            global::BRepLib_FuseEdges * intPtr = NativeInstance;
            Module1.btpx(intPtr);
            GC.KeepAlive(this);
        }
    }
}
