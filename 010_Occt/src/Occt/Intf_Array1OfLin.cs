/*
 * Wraps a native one-dimensional array of gp_Lin values and exposes it as
 * INCollection_Array1<gp_Lin>. Length and lower bound are read directly from fixed offsets in the
 * native array, Upper is derived from them, and indexed access and resizing go through Module1
 * calls. Element getters wrap native pointers in gp_Lin objects built with deleteOnFinalize false.
 * Each instance accessor ends with GC.KeepAlive so the array wrapper stays reachable while its
 * native memory is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

#pragma warning disable 1591

namespace Occt
{
    /// <summary>
    /// 供外部调用的C#类
    /// </summary>
    public sealed partial class Intf_Array1OfLin : dkc,INCollection_Array1<gp_Lin>
    {
        public static new unsafe NativeArray1OfLin* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : (NativeArray1OfLin*)instancePtr.ToPointer());
        }
        public static unsafe Intf_Array1OfLin Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Intf_Array1OfLin((NativeArray1OfLin*)instance.ToPointer(),deleteOnFinalize));
        }
        public static unsafe Intf_Array1OfLin Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Intf_Array1OfLin((NativeArray1OfLin*)instance.ToPointer()));
        }
        /// <summary>
        /// The clone wraps the same native array but does not own it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new Intf_Array1OfLin((NativeArray1OfLin*)NativeInstance,false);
        }
        /// <summary>
        /// Size and Length read the same native field, so they always return the same value.
        /// </summary>
        public unsafe int Size
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+8)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe int Length
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+8)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        /// <summary>
        /// True exactly when that same length field is zero.
        /// </summary>
        public unsafe  bool IsEmpty
        {
            get {
            var _tmp_ = *((int*)((IntPtr)NativeInstance+8)) == 0;
                    var _tmp_ret_tmp_=_tmp_;
                    GC.KeepAlive(this);
                    return _tmp_ret_tmp_;
                }
        }

        public unsafe int Lower
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+4)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe int Upper
        {
            get {
                 // Upper equals Lower plus length minus one; for example, Lower 1 and length 5
                 // give 5, and Lower 0 with length 0 gives -1.
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+4))+*((int*)((IntPtr)NativeInstance+8))-1);
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe  bool IsDeletable
        {
            get {
            // Any nonzero byte counts as true.
            var _tmp_ = *((byte*)((IntPtr)NativeInstance+16)) != 0;
                    var _tmp_ret_tmp_=_tmp_;
                    GC.KeepAlive(this);
                    return _tmp_ret_tmp_;
                }
        }

        public unsafe  gp_Lin First
        {
            get {
            // Wraps the element pointer stored in the array without copying, with deleteOnFinalize
            // false, so the result refers into the array's own storage.
            var _tmp_ = *((global::gp_Lin**)((IntPtr)NativeInstance+12));
                    var _tmp_ret_tmp_=new gp_Lin(_tmp_, false);
                    GC.KeepAlive(this);
                    return _tmp_ret_tmp_;
                }
        }

        public unsafe  gp_Lin Last
        {
            get {
            // Steps (length − 1) × 48 bytes from the pointer First reads; with length 3 the result
            // starts 96 bytes past First.
            var _tmp_ = (global::gp_Lin*)((IntPtr)(*((global::gp_Lin**)((IntPtr)NativeInstance+12)))+*((int*)((IntPtr)NativeInstance+8))*48-48);
                    var _tmp_ret_tmp_=new gp_Lin(_tmp_, false);
                    GC.KeepAlive(this);
                    return _tmp_ret_tmp_;
                }
        }

        public unsafe gp_Lin this[int theIndex] 
        {
            get {
            // The element pointer comes from Module1.bydl and is wrapped without ownership; the
            // index is passed through unchanged, with no managed bounds check.
            var _tmp_ = Module1.bydl(NativeInstance,theIndex);
                    var _tmp_ret_tmp_=new gp_Lin(_tmp_, false);
                    GC.KeepAlive(this);
                    return _tmp_ret_tmp_;
                }
            set {
            var _tmp_value = value;
            global::gp_Lin* _tmp_value_tmp_;
            // The setter converts the managed gp_Lin with _ToCPP and hands that pointer and the
            // index to bydk.
            _tmp_value_tmp_ = Occt.Module1._ToCPP(_tmp_value);
                    NativeArray1OfLin* __this__ = NativeInstance;
                        Module1.bydk(__this__,theIndex,_tmp_value_tmp_);
                        GC.KeepAlive(this);
                }
        }        

        public unsafe  void Resize (int theLower, int theUpper, bool theToCopyData) 
        {
               // Both bounds and the copy flag are forwarded unchanged to bydj.
               Module1.bydj(NativeInstance,theLower,theUpper,theToCopyData);
               GC.KeepAlive(this);
        }
        #region INCollection_Array1 Interface
        /// <summary>
        /// Enumeration walks this array through NCollection_Array1Enum; the non-generic
        /// GetEnumerator1 and the explicit IEnumerable member both end up here.
        /// </summary>
        public IEnumerator<gp_Lin> GetEnumerator()
        {
            return new NCollection_Array1Enum<gp_Lin>(this);
        }
        public IEnumerator GetEnumerator1()
        {
             return GetEnumerator();
        } 
        IEnumerator IEnumerable.GetEnumerator()
        {
           return GetEnumerator1();
        }
        #endregion


    }
} //namespace Occt
