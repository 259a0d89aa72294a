/*
 * Wraps a native extended string in a managed handle. Each member takes the NativeInstance
 * pointer, passes it with any other string's pointer to a Module1 entry point, and returns that
 * result unchanged. To and Cast turn a raw IntPtr into a typed pointer or a new wrapper, and map
 * IntPtr.Zero to null. Members that take another wrapper throw NullReferenceException when it is
 * null, before any native call. Most instance members end with GC.KeepAlive(this), so the wrapper
 * stays reachable until the native call returns.
 */
using System;

namespace Occt
{
	public partial class TCollection_ExtendedString : global::NativeHandles.ExtendedStringHandle
	{
        /// <summary>
        /// Only reinterprets the address: no wrapper is created and nothing takes ownership.
        /// </summary>
        public static unsafe global::TCollection_ExtendedString* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::TCollection_ExtendedString*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize goes to the constructor, which decides whether the wrapper frees the
        /// native string; a zero address gives null rather than a wrapper around nothing.
        /// </summary>
        public static unsafe TCollection_ExtendedString Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TCollection_ExtendedString((global::TCollection_ExtendedString*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Like the two-argument Cast, but the ownership choice is left to the one-argument
        /// constructor.
        /// </summary>
        public static unsafe TCollection_ExtendedString Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TCollection_ExtendedString((global::TCollection_ExtendedString*)instance.ToPointer());
        }
        /// <summary>
        /// The clone is a second wrapper over the same native pointer with deleteOnFinalize false,
        /// so a change made through either one is seen by both, and the clone never frees the
        /// string.
        /// </summary>
        public override unsafe object Clone() { return new TCollection_ExtendedString(NativeInstance, false); }
        public unsafe void AssignCat(TCollection_ExtendedString other)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// The null check has to come before other.NativeInstance is read; cbqh receives this
			// string's pointer first and the other's second.
			if(ReferenceEquals(other, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = other.NativeInstance; Module1.cbqh(__instance, __arg0);
            // Keeps this wrapper reachable until cbqh returns; without it the collector could
            // finalize the wrapper while the native call is still using __instance.
            System.GC.KeepAlive(this);
		}
        public unsafe void ChangeAll(Char aChar, Char NewChar)
        {
            Module1.cbqc(NativeInstance, aChar, NewChar);
            System.GC.KeepAlive(this);
        }
        public unsafe void Clear()
        {
            Module1.cbqb(NativeInstance);
            System.GC.KeepAlive(this);
        }
        public unsafe void Copy(TCollection_ExtendedString fromwhere)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// fromwhere is only read through its pointer; passing this string as its own source
			// still reaches bqox, with the same pointer twice.
			if(ReferenceEquals(fromwhere, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = fromwhere.NativeInstance; Module1.bqox(__instance, __arg0);
            System.GC.KeepAlive(this);
		}
        public unsafe void Swap(TCollection_ExtendedString theOther)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// A null theOther throws before cbqa is reached, so this string is left as it was.
			if(ReferenceEquals(theOther, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = theOther.NativeInstance; Module1.cbqa(__instance, __arg0);
            System.GC.KeepAlive(this);
		}
        public unsafe void Insert(Int32 where, TCollection_ExtendedString what)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// Shares the entry point cbpz with the Char overload below, and the argument type
			// picks the overload; where is passed on without a managed range check.
			if(ReferenceEquals(what, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg1 = what.NativeInstance; Module1.cbpz(__instance, (System.Int32)where, __arg1);
            System.GC.KeepAlive(this);
		}
        public unsafe void Insert(Int32 where, Char what)
        {
            Module1.cbpz(NativeInstance, (System.Int32)where, what);
            System.GC.KeepAlive(this);
        }
        public unsafe bool IsEmpty
        {
            get
            {
                // Reads the int at byte offset 4 of the native object directly, with no Module1
                // call; the string counts as empty exactly when that int is 0.
                bool ret_val = ((*(int*)((byte*)NativeInstance + 4)) == 0);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public static unsafe bool IsEqual(TCollection_ExtendedString theString1, TCollection_ExtendedString theString2)
        {
            // theString2 is checked before theString1, so when both are null the exception comes
            // from theString2's check; the result comes from brih, the same entry point the
            // instance IsEqual uses.
            if (ReferenceEquals(theString2, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg1 = theString2.NativeInstance;
			if(ReferenceEquals(theString1, null)) { throw new NullReferenceException(); } return Module1.brih(theString1.NativeInstance, __arg1);
		}
        public unsafe bool IsEqual(TCollection_ExtendedString other)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			if(ReferenceEquals(other, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = other.NativeInstance; bool ret_val = Module1.brih(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool IsDifferent(TCollection_ExtendedString other)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// Uses its own entry point, cbqf, rather than negating brih, so on the managed side it
			// is not derived from IsEqual.
			if(ReferenceEquals(other, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = other.NativeInstance; bool ret_val = Module1.cbqf(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool IsLess(TCollection_ExtendedString other)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// IsLess and IsGreater call separate entry points (cbqe and cbqd); neither is computed
			// from the other here.
			if(ReferenceEquals(other, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = other.NativeInstance; bool ret_val = Module1.cbqe(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool IsGreater(TCollection_ExtendedString other)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			if(ReferenceEquals(other, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = other.NativeInstance; bool ret_val = Module1.cbqd(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool StartsWith(TCollection_ExtendedString theStartString)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// StartsWith and EndsWith differ only in their entry point, cbpx or cbpw.
			if(ReferenceEquals(theStartString, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = theStartString.NativeInstance; bool ret_val = Module1.cbpx(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool EndsWith(TCollection_ExtendedString theEndString)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			if(ReferenceEquals(theEndString, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = theEndString.NativeInstance; bool ret_val = Module1.cbpw(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe bool IsAscii
        {
            get
            {
                bool ret_val = Module1.bpyc(NativeInstance);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe int Length
        {
            get
            {
                // Length goes through bpyb, while IsEmpty reads offset 4 directly; this class does
                // not tie the two together.
                int ret_val = Module1.bpyb(NativeInstance);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe void RemoveAll(Char what)
        {
            Module1.cbpv(NativeInstance, what);
            System.GC.KeepAlive(this);
        }
        public unsafe void Remove(Int32 where)
        {
            // The single-argument overload is Remove(where, 1): it passes a fixed count of 1 to
            // the same cbpu entry point.
            Module1.cbpu(NativeInstance, (System.Int32)where, 1);
            System.GC.KeepAlive(this);
        }
        public unsafe void Remove(Int32 where, Int32 ahowmany)
        {
            Module1.cbpu(NativeInstance, (System.Int32)where, (System.Int32)ahowmany);
            System.GC.KeepAlive(this);
        }
        public unsafe Int32 Search(TCollection_ExtendedString what)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// The Int32 from cbpt is returned as is; the index and any not-found value are not
			// adjusted on the managed side.
			if(ReferenceEquals(what, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = what.NativeInstance; Int32 ret_val = Module1.cbpt(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe Int32 SearchFromEnd(TCollection_ExtendedString what)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// Same as Search but through cbps; its result is also returned unchanged.
			if(ReferenceEquals(what, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg0 = what.NativeInstance; Int32 ret_val = Module1.cbps(__instance, __arg0);
            System.GC.KeepAlive(this);
			return ret_val;
		}
        public unsafe void SetValue(Int32 where, TCollection_ExtendedString what)
        {
            global::TCollection_ExtendedString* __instance = NativeInstance;
			// As with Insert, the string and Char overloads of SetValue share the entry point cbpr
			// and differ only in the argument type.
			if(ReferenceEquals(what, null)) { throw new NullReferenceException(); } global::TCollection_ExtendedString* __arg1 = what.NativeInstance; Module1.cbpr(__instance, (System.Int32)where, __arg1);
            System.GC.KeepAlive(this);
		}
        public unsafe void SetValue(Int32 where, Char what)
        {
            Module1.cbpr(NativeInstance, (System.Int32)where, what);
            System.GC.KeepAlive(this);
        }
        public unsafe void Trunc(Int32 ahowmany)
        {
            // ahowmany goes to cbpp unchanged.
            Module1.cbpp(NativeInstance, (System.Int32)ahowmany);
            System.GC.KeepAlive(this);
        }
        public unsafe Char Value(Int32 where)
        {
            Char ret_val = Module1.cbpo(NativeInstance, (System.Int32)where);
            System.GC.KeepAlive(this);
            return ret_val;
        }
        public unsafe UInt32 HashCode
        {
            get
            {
                // Returns a UInt32 from apfw; this property is separate from object.GetHashCode.
                UInt32 ret_val = Module1.apfw(NativeInstance);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
        public unsafe Int32 LengthOfCString
        {
            get
            {
                // Comes from bpya, a separate entry point from the one behind Length.
                Int32 ret_val = Module1.bpya(NativeInstance);
                System.GC.KeepAlive(this);
                return ret_val;
            }
        }
	}
}
