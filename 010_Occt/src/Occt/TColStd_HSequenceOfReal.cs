/*
 * Exposes a native TColStd_HSequenceOfReal as a 1-based .NET sequence of doubles implementing
 * INCollection_Sequence<double>. Some members call native functions, casting Transient to the
 * pointer type each function expects, NativeDistanceArray or NCollection_BaseSequence. Size,
 * Length, Upper and IsEmpty instead read an int directly at byte offset 24 of the native object.
 * Sequence and GetEnumerator build their objects from the same Transient pointer.
 */
namespace Occt {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Win32.SafeHandles;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    using static Occt.Module1;
    
    
    public  unsafe partial class TColStd_HSequenceOfReal : global::Occt.Standard_Transient, INCollection_Sequence<double>
    {
        #region Constructors
        
        public TColStd_HSequenceOfReal(NativeInit.InitMode init) : base(init)
        {
        }

        #endregion

        #region Methods and Properties

        #region Static

        public static Standard_Type type_descriptor
        {
            get
            {
                return bpgj_TColStd_HSequenceOfReal_get_type_descriptor()._ToNET();
            }
        }

        public static  TColStd_HSequenceOfReal DownCast(global::TColStd_HSequenceOfReal* val)
        {
            if (val == null)
                return null;
            
            // Any subtype registered in classTree.subclassMap gets the first chance to wrap the
            // pointer through reflection, and the first non-null result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(TColStd_HSequenceOfReal)))
            {
                foreach (var subType in classTree.subclassMap[typeof(TColStd_HSequenceOfReal)])
                {
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { (IntPtr)val });
                    if (result != null)
                        return (TColStd_HSequenceOfReal)result;
                }
            }
            
            return new TColStd_HSequenceOfReal(val);
        }
        public static new TColStd_HSequenceOfReal DownCast(IntPtr val)
        {
            // A non-null address is moved back 28 bytes before the pointer overload runs;
            // IntPtr.Zero skips the subtraction and yields null.
            return DownCast(val.ToPointer() == null ? null : (global::TColStd_HSequenceOfReal*)((byte*)val.ToPointer() - 28));
        }
#endregion
        public  void Append(TColStd_SequenceOfReal theSequence)
        {
            if (object.ReferenceEquals(theSequence, null))
                throw new NullReferenceException();
            // theSequence must be non-null, otherwise NullReferenceException is thrown before any
            // native call.
            bpfe_TColStd_HSequenceOfReal_Append((global::NativeDistanceArray*)Transient, theSequence.NativeInstance);
            GC.KeepAlive(this);
        }

        public  TColStd_SequenceOfReal Sequence
        {
            get
            {
                TColStd_SequenceOfReal _result = new TColStd_SequenceOfReal((global::NativeDistanceArray*)Transient, false);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual int Size
        {
            get
            {
                // Size, Length and Upper return this same int, so for a sequence holding 3 values
                // each of them reads 3.
                int _result = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual int Length
        {
            get
            {
                int _result = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty exactly when the int at offset 24 is 0.
                bool _result = *(int*)((byte*)Transient + 24) == 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual int Lower
        {
            get
            {
                // Fixed at 1 without touching native memory, so valid indices run from 1 to Upper:
                // with Upper 3 they are 1, 2 and 3, and an empty sequence has Lower 1 and Upper 0.
                int _result = 1;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual int Upper
        {
            get
            {
                int _result = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual void Reverse()
        {
            // Reverse and Exchange use the NCollection_BaseSequence view of the same pointer,
            // unlike the indexer and Append.
            bpfe_TColStd_HSequenceOfReal_Reverse((global::NCollection_BaseSequence*)Transient);
            GC.KeepAlive(this);
        }

        public virtual void Exchange(int I, int J)
        {
            bpfe_TColStd_HSequenceOfReal_Exchange((global::NCollection_BaseSequence*)Transient, I, J);
            GC.KeepAlive(this);
        }

        public virtual double this[int theIndex]
        {
            get
            {
                // The native call returns a pointer to the element, which is dereferenced to read
                // the double.
                double _result = *bpfe_TColStd_HSequenceOfReal_operator_2((global::NativeDistanceArray*)Transient, theIndex);
                GC.KeepAlive(this);
                return _result;
            }
            // Writes through the element pointer returned by the native call, changing the native
            // sequence in place.
            set
            {
                *bpfe_TColStd_HSequenceOfReal_operator_1((global::NativeDistanceArray*)Transient, theIndex) = value;
                GC.KeepAlive(this);
            }
        }
public virtual IEnumerator<double> GetEnumerator()
        {
            // Setting _owner to this holds a reference to the sequence for as long as the
            // enumerator lives, so the wrapper stays reachable while enumeration uses its native
            // memory.
            var collection = new TColStd_SequenceOfReal.TColStd_SequenceOfRealEnum((global::NativeDistanceArray*)Transient) { _owner = this };
            GC.KeepAlive(this);
            return collection;
        }

        #endregion

        #region IEnumerable
        
        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        /// <summary>
        /// The non-generic path goes through GetEnumerator1 to the same generic enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        #endregion
    }
}
