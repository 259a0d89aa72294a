/*
 * Exposes the native bisecting locus to managed code. Compute hands the native object the pointer
 * of a BRepMAT2d_Explorer together with a line index, side, join type and open-result flag, and
 * the read-only members query the native result. All five Compute overloads reach the same
 * Module1.Compute call. The shorter ones fill in the missing arguments with line index 1,
 * MAT_Side.MAT_Left, GeomAbs_JoinType.GeomAbs_Arc and false. No state is kept on the managed side,
 * so each query reflects whatever the native object currently holds.
 */
namespace Occt
{
    using System;

    public partial class BRepMAT2d_BisectingLocus: NativeHandles.BisectingLocusHandle
    {
        /// <summary>
        /// A function wrapping the instance pointer with an instance of the <b>BRepMAT2d_BisectingLocus</b> type".
        /// </summary>
        public static unsafe global::BRepMAT2d_BisectingLocus* To(IntPtr instancePtr)
        {
            // Zero gives null; other values are cast without a type check.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::BRepMAT2d_BisectingLocus*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero pointer instead of a wrapper around nothing; deleteOnFinalize
        /// decides whether the new wrapper destroys the object.
        /// </summary>
        public static unsafe BRepMAT2d_BisectingLocus Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            return instance==IntPtr.Zero ? null: new BRepMAT2d_BisectingLocus((global::BRepMAT2d_BisectingLocus*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static unsafe BRepMAT2d_BisectingLocus Cast(IntPtr instance)
        {
            return instance==IntPtr.Zero ? null: new BRepMAT2d_BisectingLocus((global::BRepMAT2d_BisectingLocus*)instance.ToPointer());
        }  

        /// <summary>
        /// The clone shares the native pointer but does not own it, so disposing the clone leaves
        /// the object alive, and the clone must not be used after the original frees it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            return new BRepMAT2d_BisectingLocus(NativeInstance, false);

        }                

        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='Compute']/*" />
        public unsafe void Compute(BRepMAT2d_Explorer anExplo)
        {
            // This object's native pointer is read before the argument check; a null explorer
            // throws NullReferenceException and the native call is never made.
            var __arg0 = NativeInstance;
            if (ReferenceEquals(anExplo, null))
                throw new NullReferenceException();
            var __arg1 = anExplo.NativeInstance;
            // Defaults are line index 1, left side, arc joins and an open-result flag of false.
            Module1.Compute(__arg0, __arg1, 1, (global::MAT_Side)global::Occt.MAT_Side.MAT_Left, (global::GeomAbs_JoinType)global::Occt.GeomAbs_JoinType.GeomAbs_Arc, false);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='Compute']/*" />
        public unsafe void Compute(BRepMAT2d_Explorer anExplo, Int32 LineIndex)
        {
            var __arg0 = NativeInstance;
            if (ReferenceEquals(anExplo, null))
                throw new NullReferenceException();
            var __arg1 = anExplo.NativeInstance;
            // The caller chooses the line index; side, join and open-result flag keep their
            // defaults.
            Module1.Compute(__arg0, __arg1, LineIndex, (global::MAT_Side)global::Occt.MAT_Side.MAT_Left, (global::GeomAbs_JoinType)global::Occt.GeomAbs_JoinType.GeomAbs_Arc, false);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='Compute']/*" />
        public unsafe void Compute(BRepMAT2d_Explorer anExplo, Int32 LineIndex, Occt.MAT_Side aSide)
        {
            var __arg0 = NativeInstance;
            if (ReferenceEquals(anExplo, null))
                throw new NullReferenceException();
            var __arg1 = anExplo.NativeInstance;
            // The managed side enum is cast numerically to the native one, so their values must
            // line up.
            Module1.Compute(__arg0, __arg1, LineIndex, (global::MAT_Side)aSide, (global::GeomAbs_JoinType)global::Occt.GeomAbs_JoinType.GeomAbs_Arc, false);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='Compute']/*" />
        public unsafe void Compute(BRepMAT2d_Explorer anExplo, Int32 LineIndex, Occt.MAT_Side aSide, Occt.GeomAbs_JoinType aJoinType)
        {
            var __arg0 = NativeInstance;
            if (ReferenceEquals(anExplo, null))
                throw new NullReferenceException();
            var __arg1 = anExplo.NativeInstance;
            // The join type is likewise cast numerically to the native enum; only the open-result
            // flag is defaulted.
            Module1.Compute(__arg0, __arg1, LineIndex, (global::MAT_Side)aSide, (global::GeomAbs_JoinType)aJoinType, false);
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='Compute']/*" />
        public unsafe void Compute(BRepMAT2d_Explorer anExplo, Int32 LineIndex, Occt.MAT_Side aSide, Occt.GeomAbs_JoinType aJoinType, Boolean IsOpenResult)
        {
            var __arg0 = NativeInstance;
            if (ReferenceEquals(anExplo, null))
                throw new NullReferenceException();
            var __arg1 = anExplo.NativeInstance;
            // Full form: every argument is passed through unchanged.
            Module1.Compute(__arg0, __arg1, LineIndex, (global::MAT_Side)aSide, (global::GeomAbs_JoinType)aJoinType, IsOpenResult);
            // Keeps this wrapper reachable until the native call returns, so the finalizer cannot
            // free the locus mid-call.
            GC.KeepAlive(this);
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/property[@name='IsDone']/*" />
        public unsafe Boolean IsDone
        {
            get {
                        // Reads the native completion flag directly; nothing is cached.
                        Boolean __ret = Module1.IsDone(NativeInstance);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/property[@name='NumberOfContours']/*" />
        public unsafe Int32 NumberOfContours
        {
            get {
                        // Contour count as reported by the native locus at the moment of the call.
                        Int32 __ret = Module1.NumberOfContours(NativeInstance);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='NumberOfElts']/*" />
        public unsafe Int32 NumberOfElts(Int32 IndLine)
        {
            // IndLine is passed through without any range check on this side.
            var __ret = Module1.NumberOfElts(NativeInstance, IndLine);
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <include file="BRepMAT2d_BisectingLocus.xml" path="doc/class[@name='BRepMAT2d_BisectingLocus']/method[@name='NumberOfSections']/*" />
        public unsafe Int32 NumberOfSections(Int32 IndLine, Int32 Index)
        {
            // Both indices go straight to the native call; any bounds checking happens there.
            var __ret = Module1.NumberOfSections(NativeInstance, IndLine, Index);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
