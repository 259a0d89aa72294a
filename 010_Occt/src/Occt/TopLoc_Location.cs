/*
 * Wraps a native location object in a handle based on NativeLocationObject, whose DeleteInstance
 * frees it. Properties either read native memory directly at fixed offsets or go through Module1
 * entry points. The pointer is reinterpreted as TopLoc_SListOfItemLocation*: bqia's result
 * supplies FirstDatum and FirstPower, and bqic's supplies NextLocation. Equality runs through bqib
 * for ==, != and IsEqual. Members that read native memory end with GC.KeepAlive(this).
 */
using System;

namespace Occt
{
	public partial class TopLoc_Location : global::NativeHandles.NativeLocationObject
	{
        public static unsafe global::TopLoc_Location* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::TopLoc_Location*)instancePtr.ToPointer();
        }
        public static unsafe TopLoc_Location Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TopLoc_Location((global::TopLoc_Location*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe TopLoc_Location Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TopLoc_Location((global::TopLoc_Location*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps the same native pointer with deleteOnFinalize false, so it shares state
        /// with this object and never frees it.
        /// </summary>
        public override unsafe object Clone() { return new TopLoc_Location(NativeInstance, false); }
        public static unsafe bool operator ==(TopLoc_Location _this, TopLoc_Location val)
        {
            // The same reference, including both operands null, is true with no native call;
            // exactly one null is false; only two distinct non-null wrappers reach bqib.
            if (ReferenceEquals(_this, val)) return true;
            if (!ReferenceEquals(_this, null) && !ReferenceEquals(val, null))
            {
                global::TopLoc_Location* __instance = _this.NativeInstance;
                global::TopLoc_Location* __arg0 = val.NativeInstance;
                return Module1.bqib(__instance, __arg0);
            }
            else return false;
        }
        /// <summary>
        /// Defined as the negation of ==, so it follows the same null rules; IsDifferent uses ccnb
        /// instead.
        /// </summary>
        public static bool operator !=(TopLoc_Location _this, TopLoc_Location val)
        {
            return !(_this == val);
        }
        public unsafe bool IsIdentity
        {
            get
            {
                // Reads the int at offset 0 of the native object with no native call; the location
                // counts as identity when that int is 0.
                bool ret_val = ((*(int*)NativeInstance) == 0);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe void Identity()
        {
            // The pointer is reinterpreted as opencascade.NativeLocationItem* before aolh is
            // called, so aolh works on the same memory under that type.
            Module1.aolh((opencascade.NativeLocationItem*)(NativeInstance)); System.GC.KeepAlive(this);
        }
        public unsafe TopLoc_Datum3D FirstDatum
        {
            get
            {
                // bqia's result is reinterpreted as NativeDatum* and wrapped by _ToNET; FirstPower
                // reads offset 4 of the same result.
                TopLoc_Datum3D ret_val = Module1._ToNET((opencascade.NativeDatum*)Module1.bqia(((TopLoc_SListOfItemLocation*)(NativeInstance))));
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe Int32 FirstPower
        {
            get
            {
                // Reads the int at byte offset 4 of the memory bqia returns, directly rather than
                // through a native accessor.
                Int32 ret_val = (*(int*)((byte*)Module1.bqia(((TopLoc_SListOfItemLocation*)(NativeInstance))) + 4));
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe TopLoc_Location NextLocation
        {
            get
            {
                // bqic's result is treated as a TopLoc_Location* and wrapped by _ToNET.
                TopLoc_Location ret_val = Module1._ToNET((global::TopLoc_Location*)Module1.bqic(((TopLoc_SListOfItemLocation*)(NativeInstance))));
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe gp_Trsf Transformation
        {
            get
            {
                gp_Trsf ret_val = Module1._ToNET(Module1.bpxz(NativeInstance));
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
		/// <summary>
		/// Both operators call instance methods on _this, so a null left operand throws
		/// NullReferenceException; the result is whatever Multiplied or Divided returns.
		/// </summary>
		public static TopLoc_Location operator *(TopLoc_Location _this, TopLoc_Location Other) { return _this.Multiplied(Other); }
		public static TopLoc_Location operator /(TopLoc_Location _this, TopLoc_Location Other) { return _this.Divided(Other); }
        public unsafe bool IsEqual(TopLoc_Location Other)
        {
            global::TopLoc_Location* __instance = NativeInstance;
            // Unlike ==, Other is converted with _ToCPP and passed to bqib with no managed null or
            // same-reference shortcut.
            global::TopLoc_Location* __arg0 = Module1._ToCPP(Other); bool ret_val = Module1.bqib(__instance, __arg0);
            System.GC.KeepAlive(this);
            return ret_val;
        }
        public unsafe bool IsDifferent(TopLoc_Location Other)
        {
            global::TopLoc_Location* __instance = NativeInstance;
            // Uses ccnb rather than negating bqib.
            global::TopLoc_Location* __arg0 = Module1._ToCPP(Other); bool ret_val = Module1.ccnb(__instance, __arg0);
            System.GC.KeepAlive(this);
            return ret_val;
        }
	}
}
