/*
 * Exposes a reference-counted native sequence of 3D bounded curves through the same collection
 * members as the plain sequence wrapper. One native pointer is read as the plain sequence type for
 * Append, Sequence, the indexer and enumeration, and as the base sequence for Reverse and
 * Exchange. Size, Length, Upper and IsEmpty all read a single 32-bit count in native memory. Lower
 * is always 1, so valid positions run from 1 to the count. The collection members are virtual, and
 * the non-generic enumerators route through the generic one, so one override covers all
 * enumeration paths.
 */
namespace Occt
{
    public partial class TColGeom_HSequenceOfBoundedCurve : Standard_Transient, INCollection_Sequence<Geom_BoundedCurve>
    {        
        public TColGeom_HSequenceOfBoundedCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.TColGeom_HSequenceOfBoundedCurve_TypeDescriptor());
            }
        }
        
        public static unsafe TColGeom_HSequenceOfBoundedCurve DownCast(global::TColGeom_HSequenceOfBoundedCurve* val)
        {
            TColGeom_HSequenceOfBoundedCurve ret;
            if (val == null)
            {
                return null;
            }
            else
            {
                System.Type type = typeof(TColGeom_HSequenceOfBoundedCurve);
                // With no subclass registered, the reflection loop is skipped and this class wraps
                // the pointer itself.
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    System.Collections.Generic.List<System.Type> subclasses = Standard_Transient.classTree.subclassMap[type];
                    foreach (System.Type subclass in subclasses)
                    {
                        ret = (TColGeom_HSequenceOfBoundedCurve)subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new System.IntPtr(val) });
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
                return new TColGeom_HSequenceOfBoundedCurve(val);
            }
        }
        
        public static unsafe TColGeom_HSequenceOfBoundedCurve DownCast(System.IntPtr val)
        {
            // A non-null pointer is moved back by 28 bytes before the typed DownCast runs. A zero
            // pointer is left as null.
            void* ptr = val.ToPointer();
            return TColGeom_HSequenceOfBoundedCurve.DownCast((global::TColGeom_HSequenceOfBoundedCurve*)(ptr != null ? (nint) ptr - 28 : 0));
        }
        
        public unsafe void Append(TColGeom_SequenceOfBoundedCurve theSequence)
        {
            global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // A null argument throws before the native call. Native Append gets this object read
            // as a plain sequence plus the argument's own pointer.
            if (object.ReferenceEquals(theSequence, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeBoundedCurveSequence* _theSequence = (theSequence.NativeInstance);
            Module1.TColGeom_SequenceOfBoundedCurve_Append((global::NativeBoundedCurveSequence*) __this__, _theSequence);
            System.GC.KeepAlive(this);
        }
        
        public unsafe TColGeom_SequenceOfBoundedCurve Sequence
        {
            get
            {
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // The new plain wrapper receives this object's own native pointer, cast to the
                // plain sequence type.
                TColGeom_SequenceOfBoundedCurve __result0 = new TColGeom_SequenceOfBoundedCurve((global::NativeBoundedCurveSequence*)__this__);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public virtual unsafe int Size
        {
            get
            {
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // The count is the 32-bit int at byte offset 24. Length and Upper read that same
                // field, so all three always return one value.
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Length
        {
            get
            {
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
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
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // Compares that same count with zero, so IsEmpty is true exactly when Length and
                // Upper are 0.
                bool result = ((*((int*)(((byte*)__this__) + 24))) == 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Lower
        {
            get
            {
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
                // Fixed at 1. A sequence of four curves has Lower 1 and Upper 4, and index 0 lies
                // outside that range.
                int result = 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe int Upper
        {
            get
            {
                global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public virtual unsafe void Reverse()
        {
            global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // No offset is applied, so the base-sequence view begins at this object's own address.
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)__this__;
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence);
            System.GC.KeepAlive(this);
        }
        
        public virtual unsafe void Exchange(int I, int J)
        {
            global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)__this__;
            // Both indices are forwarded unchanged; nothing here checks them against Lower or
            // Upper.
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence, I, J);
            System.GC.KeepAlive(this);
        }
        
        public virtual unsafe Geom_BoundedCurve this[int theIndex]
        {
            get
            {
                global::NativeBoundedCurveSequence* ptr_TColGeom_SequenceOfBoundedCurve = (global::NativeBoundedCurveSequence*)Transient;
                // The index reaches native Value unchecked, and the handle it returns is turned
                // into a managed curve by _ToNET.
                var __ret = Module1.TColGeom_SequenceOfBoundedCurve_Value(
                    (global::NativeBoundedCurveSequence*) ptr_TColGeom_SequenceOfBoundedCurve, theIndex);
                var __result0 = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public virtual unsafe System.Collections.Generic.IEnumerator<Geom_BoundedCurve> GetEnumerator()
        {
            global::TColGeom_HSequenceOfBoundedCurve* __this__ = this.Transient;
            // Reuses the plain sequence's enumerator over the same native memory; the enumerator
            // references this handle, so it outlives the enumeration.
            TColGeom_SequenceOfBoundedCurve.TColGeom_SequenceOfBoundedCurveEnum __result0 = new TColGeom_SequenceOfBoundedCurve.TColGeom_SequenceOfBoundedCurveEnum((global::NativeBoundedCurveSequence*)__this__) { _owner = this };
            System.GC.KeepAlive(this);
            return __result0;
        }
        
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            // The non-generic path runs through here into the virtual generic GetEnumerator, so an
            // override there applies to it too.
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
