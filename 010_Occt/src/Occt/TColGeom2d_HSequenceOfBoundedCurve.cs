/*
 * Wraps a reference-counted native sequence of 2D bounded curves so it can be read and edited like
 * the plain sequence wrapper. The same native pointer is reinterpreted as the plain sequence type
 * for Append, Sequence, the indexer and enumeration, and as the base sequence for Reverse and
 * Exchange. Size, Length, Upper and IsEmpty all read a single 32-bit count straight from native
 * memory. Indices run from Lower, which is fixed at 1, to Upper, which is the count. Most members
 * are virtual, so a subclass that overrides GetEnumerator also changes both non-generic
 * enumeration routes.
 */
namespace Occt
{
    public partial class TColGeom2d_HSequenceOfBoundedCurve : Standard_Transient, INCollection_Sequence<Geom2d_BoundedCurve>
    {        
        public TColGeom2d_HSequenceOfBoundedCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.TColGeom2d_HSequenceOfBoundedCurve_TypeDescriptor());
            }
        }
        
        public static unsafe TColGeom2d_HSequenceOfBoundedCurve DownCast(global::TColGeom2d_HSequenceOfBoundedCurve* val)
        {
            TColGeom2d_HSequenceOfBoundedCurve ret;
            if (val == null)
            {
                return null;
            }
            else
            {
                System.Type type = typeof(TColGeom2d_HSequenceOfBoundedCurve);
                // When no subclass is registered for this type, the loop is skipped and the
                // pointer is wrapped directly.
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    System.Collections.Generic.List<System.Type> subclasses = Standard_Transient.classTree.subclassMap[type];
                    foreach (System.Type subclass in subclasses)
                    {
                        ret = (TColGeom2d_HSequenceOfBoundedCurve)subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new System.IntPtr(val) });
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
                return new TColGeom2d_HSequenceOfBoundedCurve(val);
            }
        }
        
        public static unsafe TColGeom2d_HSequenceOfBoundedCurve DownCast(System.IntPtr val)
        {
            // A non-null pointer is shifted back by 28 bytes before the typed DownCast.
            // IntPtr.Zero stays null, so the shift never turns null into a nonzero address.
            void* ptr = val.ToPointer();
            return TColGeom2d_HSequenceOfBoundedCurve.DownCast((global::TColGeom2d_HSequenceOfBoundedCurve*)(ptr != null ? (nint) ptr - 28 : 0));
        }
        
        public unsafe void Append(TColGeom2d_SequenceOfBoundedCurve theSequence)
        {
            global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // A null argument throws before any native code runs. The native append receives this
            // object viewed as a plain sequence, together with the other sequence's own pointer.
            if (object.ReferenceEquals(theSequence, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeBoundedCurve2dSequence* _theSequence = (theSequence.NativeInstance);
            Module1.TColGeom2d_SequenceOfBoundedCurve_Append((global::NativeBoundedCurve2dSequence*) __this__, _theSequence);
            System.GC.KeepAlive(this);
        }
        
        public unsafe TColGeom2d_SequenceOfBoundedCurve Sequence
        {
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // The new wrapper is given this object's own native pointer, reinterpreted as the
                // plain sequence type.
                TColGeom2d_SequenceOfBoundedCurve __result0 = new TColGeom2d_SequenceOfBoundedCurve((global::NativeBoundedCurve2dSequence*)__this__);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public virtual unsafe int Size
        {
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // Reads the element count as a 32-bit int at byte offset 24 of the native object.
                // Length and Upper read the same field.
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Length
        {
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // True exactly when that same count is zero, so IsEmpty, Length == 0 and Upper ==
                // 0 always agree.
                bool result = ((*((int*)(((byte*)__this__) + 24))) == 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Lower
        {
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // Indexing is 1-based. For three curves Lower is 1 and Upper is 3, so a loop from
                // Lower to Upper visits each item once.
                int result = 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Upper
        {
            get
            {
                global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe void Reverse()
        {
            global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // The cast applies no offset, so the base sequence is taken to start at the object's
            // own address.
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)__this__;
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence);
            System.GC.KeepAlive(this);
        }
        
        public virtual unsafe void Exchange(int I, int J)
        {
            global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)__this__;
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence, I, J);
            System.GC.KeepAlive(this);
        }
        
        public virtual unsafe Geom2d_BoundedCurve this[int theIndex]
        {
            get
            {
                global::NativeBoundedCurve2dSequence* ptr_TColGeom2d_SequenceOfBoundedCurve = (global::NativeBoundedCurve2dSequence*)Transient;
                // theIndex goes to the native Value call unchecked, and _ToNET converts the
                // returned handle into a managed curve wrapper.
                var __ret = Module1.TColGeom2d_SequenceOfBoundedCurve_Value(
                    (global::NativeBoundedCurve2dSequence*) ptr_TColGeom2d_SequenceOfBoundedCurve, theIndex);
                var __result0 = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public virtual unsafe System.Collections.Generic.IEnumerator<Geom2d_BoundedCurve> GetEnumerator()
        {
            global::TColGeom2d_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // Shares the plain sequence's enumerator over the same memory; the enumerator
            // references this handle, which keeps it alive while enumerating.
            TColGeom2d_SequenceOfBoundedCurve.TColGeom2d_SequenceOfBoundedCurveEnum __result0 = new TColGeom2d_SequenceOfBoundedCurve.TColGeom2d_SequenceOfBoundedCurveEnum((global::NativeBoundedCurve2dSequence*)__this__) { _owner = this };
            System.GC.KeepAlive(this);
            return __result0;
        }
        
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            // Both non-generic routes end in the virtual generic GetEnumerator, so all three entry
            // points yield the same enumerator.
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
