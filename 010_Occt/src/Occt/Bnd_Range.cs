/*
 * Exposes a native one-dimensional interval as a managed handle, treating the native object as two
 * doubles: the start at offset 0 and the end right after it. A range is void whenever end is below
 * start. SetVoid writes start 0 and end -1, and the inlined members Enlarge, Shift, TrimTo and
 * IsOut(double) check the void rule themselves before using the values. Operations on two ranges,
 * and those not inlined, pass native pointers to Module1 functions. Each member ends with
 * GC.KeepAlive, so the wrapper, and with it an owned native range, stays alive until native access
 * has finished.
 */
using System;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    unsafe public partial class Bnd_Range : NativeHandles.NativeRangeHandle
    {
        #region 继承基类及公开方法
        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static global::Bnd_Range* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
            return instancePtr == IntPtr.Zero ? null : (global::Bnd_Range*)(instancePtr.ToPointer());
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Bnd_Range Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null rather than a wrapper; the flag decides whether the new
            // wrapper frees the native range.
            return instance == IntPtr.Zero ? null : new Bnd_Range((global::Bnd_Range*)instance.ToPointer(), deleteOnFinalize);
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Bnd_Range Cast(System.IntPtr instance)
        {
            // Leaves ownership to the constructor's default.
            return instance == IntPtr.Zero ? null : new Bnd_Range((global::Bnd_Range*)instance.ToPointer());
        }

        //---------------------------------------------------------------------
        // 克隆当前对象
        //---------------------------------------------------------------------

        public override object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new Bnd_Range(NativeInstance, false);
        }
        #endregion

        #region 方法

        //---------------------------------------------------------------------
        // 分析theRange和this的公共部分
        //---------------------------------------------------------------------

        public void Common(Bnd_Range theOther)
        {
            // The pointer is fetched before the null check, but a null argument is rejected with
            // NullReferenceException before any native call is made.
            var native = NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var other_native = theOther.NativeInstance;
                // Both native pointers go to Module1.brnk; nothing is returned to the caller.
                Module1.brnk(native, other_native);
            }
            GC.KeepAlive(this);
        }

        //---------------------------------------------------------------------
        // 将theRange和this的合集保存在自身内
        //---------------------------------------------------------------------

        public bool Union(Bnd_Range theOther)
        {
            var native = NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var other_native = theOther.NativeInstance;
                // The native result is returned unchanged.
                bool __ret__ = Module1.brnj(native, other_native);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        //---------------------------------------------------------------------
        // Returns TRUE if this range is intersected by a range containing
        // values theVal (module theVal + k * thePeriod, k is an arbitrary integer).
        // RETURNS: 1 if range is outside given value; -1 if range contains the value;
        // 0 if theVal + k * thePeriod is inside of range 
        //---------------------------------------------------------------------

        public int IsIntersected(double theVal)
        {
            // With a period of 0, theVal + k * thePeriod equals theVal for every k, so only the
            // single value is tested.
            int __ret__ = Module1.brni(this.NativeInstance, theVal, 0);
            GC.KeepAlive(this);
            return __ret__;
        }

        //---------------------------------------------------------------------
        // Returns TRUE if this range is intersected by a range containing
        // values theVal (module theVal + k * thePeriod, k is an arbitrary integer).
        // RETURNS: 1 if range is outside given value; -1 if range contains the value;
        // 0 if theVal + k * thePeriod is inside of range 
        //---------------------------------------------------------------------

        public int IsIntersected(double theVal, double thePeriod)
        {
            // The period goes to the same native function unchanged.
            int __ret__ = Module1.brni(this.NativeInstance, theVal, thePeriod);
            GC.KeepAlive(this);
            return __ret__;
        }

        //---------------------------------------------------------------------
        // 将范围内的值添加到当前深度边界。如果区间无效，则将theRange值分配到当前范围，否则计算集合
        //---------------------------------------------------------------------

        public void Add(Bnd_Range theRange)
        {
            var native = NativeInstance;
            if (object.ReferenceEquals(theRange, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var range_native = theRange.NativeInstance;
                // C# overload resolution on the second argument picks the range form of
                // Module1.aswf here and the double form in Add(double).
                Module1.aswf(native, range_native);
            }
            GC.KeepAlive(this);
        }

        //---------------------------------------------------------------------
        // 将theParameter添加到范围
        //---------------------------------------------------------------------

        public void Add(double theParameter)
        {
            // Adds a single value through the double overload of the same native entry point.
            Module1.aswf(this.NativeInstance, theParameter);
            GC.KeepAlive(this);
        }
        #endregion

        #region 属性
        //---------------------------------------------------------------------
        // Getter属性
        // 返回区间的长度
        //---------------------------------------------------------------------
        public double Delta
        {
            get
            {
                // End minus start; for [2, 5] this gives 3, and for the void state written by
                // SetVoid it gives -1.
                double __ret__ = *((double*)NativeInstance + 1) - *(double*)NativeInstance;
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        //---------------------------------------------------------------------
        // Getter属性
        // 检查范围是否为空
        //---------------------------------------------------------------------
        public bool IsVoid
        {
            get
            {
                // Void exactly when end < start, so [3, 3] is a single point and not void.
                var __ret__ = (*((double*)NativeInstance + 1) < *(double*)NativeInstance ? true : false);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        //---------------------------------------------------------------------
        // 使范围为空.
        //---------------------------------------------------------------------
        public void SetVoid()
        {
            // Writes end -1 and start 0 below; since -1 < 0, the range then fails the non-void
            // test used by IsVoid and the inlined members.
            var __ret__ = (double*)NativeInstance;
            *((double*)NativeInstance + 1) = -1;
            *__ret__ = 0;
            GC.KeepAlive(this);
        }
        #endregion

        #region 方法

        //---------------------------------------------------------------------
        // 通过间隔theDelta增加当前边界深度
        //---------------------------------------------------------------------

        public void Enlarge(double theDelta)
        {
            // Treats the native range as two consecutive doubles, start then end.
            var native = (double*)NativeInstance;

            var short_b = *native;
            var short_e = *(native + 1);
            // Void ranges are left untouched; otherwise both ends move outward, so [2, 5] with
            // theDelta 1 becomes [1, 6].
            if (!(short_e < short_b))
            {
                *native = short_b - theDelta;
                *(native + 1) = short_e + theDelta;
            }

            GC.KeepAlive(this);
        }

        //---------------------------------------------------------------------
        // 将增加的偏移theVal添加到-范围
        //---------------------------------------------------------------------
        public void Shift(double theVal)
        {
            var native = (double*)NativeInstance;
           
            var short_b = *native;
            var short_e = *(native + 1);
            // A void range stays void; otherwise both ends move by theVal, so [2, 5] shifted by -1
            // becomes [1, 4] with Delta unchanged.
            if (!(short_e < short_b))
            {
                *native = short_b + theVal;
                *(native + 1) = short_e + theVal;
            }

            GC.KeepAlive(this);
        }


        //---------------------------------------------------------------------
        // Change [start, end] to [max(start, theValLower), end].
        // Does nothing for void range. 
        //---------------------------------------------------------------------
        public void TrimFrom(double theValLower)
        {
            // Delegated to Module1.aswh, whereas TrimTo performs the mirror operation inline.
            Module1.aswh(NativeInstance, theValLower);
            GC.KeepAlive(this);
        }


        //---------------------------------------------------------------------
        // Change [start, end] to [start, min(end, theValUpper)].
        // Does nothing for void range. 
        //---------------------------------------------------------------------
        public void TrimTo(double theValUpper)
        {
            var native = (double*)NativeInstance;

            var short_b = *native;
            var short_e = *(native + 1);
            // Only the end is lowered: [2, 5] with theValUpper 4 becomes [2, 4], with 7 stays [2,
            // 5], and with 1 becomes [2, 1], which IsVoid then reports as void.
            if (!(short_e < short_b))
            {
                *(native + 1) = System.Math.Min(short_e, theValUpper);
            }

            GC.KeepAlive(this);
        }

        //---------------------------------------------------------------------
        // 检查这个范围是否在范围之外
        //---------------------------------------------------------------------
        public bool IsOut(Bnd_Range theRange) 
        {
            var native = NativeInstance;
            if (object.ReferenceEquals(theRange, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var range_native = theRange.NativeInstance;
                // Both native pointers go to Module1.aswi, and its bool result is returned
                // directly.
                var __ret__ = Module1.aswi(native, range_native);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        //---------------------------------------------------------------------
        // 检查这个范围是否在范围之外
        //---------------------------------------------------------------------
        public bool IsOut(double theValue)
        {
            int __ret__;
            var native = (double*)NativeInstance;

            var short_e = *(native + 1);
            var short_b = *native;

            // Bounds are inclusive and a void range is out of every value: for [2, 5], 5 gives
            // false and 6 gives true, while a void range returns true for any theValue.
            if (short_e < short_b || theValue < short_b || theValue > short_e)
                __ret__ = 1;
            else
                __ret__ = 0;

            GC.KeepAlive(this);
            // The int flag is turned back into a bool for the caller.
            return __ret__ != 0;
        }
        #endregion
    }
}
