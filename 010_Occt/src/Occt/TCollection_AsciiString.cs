/*
 * Exposes a native TCollection_AsciiString through a managed wrapper. Most members read
 * NativeInstance, pass it and their arguments to a Module1 function reached through the ChanelCalc
 * alias, and return that function's result. Length and IsEmpty instead read an int directly from
 * the native object. Apart from the == operator, members that take another string throw
 * NullReferenceException on null before any native call. Each instance member that uses the
 * pointer ends with GC.KeepAlive(this), so the wrapper stays reachable throughout the call.
 */
using System;
using NativeHandles;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    using ChanelCalc = global::Module1;
	
	public partial class TCollection_AsciiString : AsciiStringBase
    {

        /// <summary>
        /// IntPtr.Zero maps to null; any other value is reinterpreted as the native pointer.
        /// </summary>
        public static unsafe global::TCollection_AsciiString* To(System.IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr) return null;

            return (global::TCollection_AsciiString*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// A zero IntPtr gives null rather than a wrapper; otherwise the ownership flag goes to the
        /// new wrapper unchanged.
        /// </summary>
        public static unsafe TCollection_AsciiString Cast(System.IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return IntPtr.Zero == instance ? null : new TCollection_AsciiString((global::TCollection_AsciiString*)(instance.ToPointer()), deleteOnFinalize);
        }
        public static unsafe TCollection_AsciiString Cast(System.IntPtr instance)
        {
            return IntPtr.Zero == instance ? null : new TCollection_AsciiString((global::TCollection_AsciiString*)(instance.ToPointer()));
        }

        /// <summary>
        /// The clone wraps the same native string without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing this clone only drops its pointer, because its ownership flag is false;
            // the pointer stays as it is if the original is released.
            var ptr = NativeInstance;
            return new TCollection_AsciiString(ptr, false);
        }


        /// <summary>
        /// Two null references, or one reference on both sides, give true at once; a single null
        /// side gives false without a native call. Otherwise the result comes from Module1.bqjp on
        /// both pointers, the same function IsEqual uses, unlike Equals, which compares pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(TCollection_AsciiString _this, TCollection_AsciiString val)
		{
			if (object.ReferenceEquals(_this, val))
			{
				return true;
			}
			if (!object.ReferenceEquals(_this, null) && !object.ReferenceEquals(val, null))
			{
				var nPtr = _this.NativeInstance;
				global::TCollection_AsciiString* nPtr2 = val.NativeInstance;
				return ChanelCalc.bqjp(nPtr, nPtr2);
			}
			return false;
		}

		/// <summary>
		/// Negation of ==, so two nulls give false and exactly one null gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TCollection_AsciiString _this, TCollection_AsciiString val)
		{
			return (_this == val) == false;
		}

		/// <summary>
		/// Capitalize, Clear, LeftAdjust, LowerCase, RightAdjust and UpperCase each pass only the
		/// native pointer to their Module1 function and return nothing.
		/// </summary>
		public  unsafe void Capitalize ()
        {
			ChanelCalc.cbpn(NativeInstance);
			// Keeps the wrapper alive until the native call returns, so its finalizer cannot
			// release the string while Module1 is still using the pointer.
			System.GC.KeepAlive(this);
        }

        public unsafe void Clear ()
        {
			ChanelCalc.cbpm(NativeInstance);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// theOther is null-checked before Module1.cbpl receives both pointers.
        /// </summary>
        public  unsafe void Swap (TCollection_AsciiString theOther)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(theOther, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (theOther == null) ? null : theOther.NativeInstance;
			
			ChanelCalc.cbpl(nPtr, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// FromIndex and ToIndex go to Module1.cbpk as given; the managed side checks no range.
        /// </summary>
        public  unsafe int FirstLocationInSet (TCollection_AsciiString Set, int FromIndex, int ToIndex)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(Set, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (Set == null) ? null : Set.NativeInstance;
			int result = ChanelCalc.cbpk(nPtr, nPtr2, FromIndex, ToIndex);
			System.GC.KeepAlive(this);
			return result;
        }

        /// <summary>
        /// Same argument handling as FirstLocationInSet, but the call goes to Module1.cbpj.
        /// </summary>
        public unsafe int FirstLocationNotInSet (TCollection_AsciiString Set, int FromIndex, int ToIndex)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(Set, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (Set == null) ? null : Set.NativeInstance;
			int result = ChanelCalc.cbpj(nPtr, nPtr2, FromIndex, ToIndex);
			System.GC.KeepAlive(this);
			return result;
        }

        /// <summary>
        /// Both Insert overloads call Module1.cbpi; this one passes the other string's pointer and
        /// forwards where without a check.
        /// </summary>
        public unsafe void Insert (int where, TCollection_AsciiString what)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(what, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (what == null) ? null : what.NativeInstance;
			
			ChanelCalc.cbpi(nPtr, where, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes a single sbyte character instead of a string pointer, and needs no null check.
        /// </summary>
        public unsafe void Insert (int where, sbyte what)
        {
            ChanelCalc.cbpi(NativeInstance, where, what);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls Module1.cbph with the index and the other string's pointer once other is known to
        /// be non-null.
        /// </summary>
        public unsafe void InsertAfter (int Index, TCollection_AsciiString other)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (other == null) ? null : other.NativeInstance;
			
			ChanelCalc.cbph(nPtr, Index, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Mirrors InsertAfter, but calls Module1.cbpg.
        /// </summary>
        public  unsafe void InsertBefore (int Index, TCollection_AsciiString other)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (other == null) ? null : other.NativeInstance;
			
			ChanelCalc.cbpg(nPtr, Index, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads the 32-bit int four bytes into the native object, the same value Length returns;
        /// zero gives true. For example, Length 0 gives true and Length 3 gives false.
        /// </summary>
        public  unsafe bool IsEmpty
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
				var ret = *(int*)((byte*)NativeInstance + 4) == 0;
				System.GC.KeepAlive(this);
				return ret ? true : false  ;
			}
        }
		
		/// <summary>
		/// Null-checks the argument, then returns Module1.cbpf for both pointers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public  unsafe bool StartsWith (TCollection_AsciiString theStartString)
        {
            var nPtr = this.NativeInstance;
            if (object.ReferenceEquals(theStartString, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::TCollection_AsciiString* nPtr2 = (theStartString == null) ? null : theStartString.NativeInstance;
			result = ChanelCalc.cbpf(nPtr, nPtr2);
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same pattern as StartsWith, using Module1.cbpe.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EndsWith (TCollection_AsciiString theEndString)
        {
            var nPtr = this.NativeInstance;
            if (object.ReferenceEquals(theEndString, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::TCollection_AsciiString* nPtr2 = (theEndString == null) ? null : theEndString.NativeInstance;
			result = ChanelCalc.cbpe(nPtr, nPtr2);
			System.GC.KeepAlive(this);
			return result;
		}

        /// <summary>
        /// Returned straight from Module1.bqhq; IsIntegerValue is a separate call through
        /// Module1.bqhp.
        /// </summary>
        public unsafe int IntegerValue
        {
            get
            {
                int result = ChanelCalc.bqhq(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        public unsafe bool IsIntegerValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ChanelCalc.bqhp(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Module1.bqho receives a fixed false as its second argument.
        /// </summary>
        public unsafe bool IsRealValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ChanelCalc.bqho(NativeInstance, false);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Result of Module1.bqhn on the native pointer.
        /// </summary>
        public unsafe bool IsAscii
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ChanelCalc.bqhn(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        public unsafe void LeftAdjust ()
        {
			ChanelCalc.cbpd(NativeInstance);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Width and Filler go to Module1.cbpc unchanged; RightJustify passes the same pair to
        /// Module1.cbov.
        /// </summary>
        public unsafe void LeftJustify (int Width, sbyte Filler)
        {
			ChanelCalc.cbpc(NativeInstance, Width, Filler);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads the int at byte offset 4 of the native object instead of calling Module1; IsEmpty
        /// reads the same offset, so the two must stay in step.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                int result;
				
				result = *(int*)((byte*)NativeInstance + 4);
				System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Both Location overloads call Module1.cbpb; this one passes the count N and the character
        /// C ahead of the index range.
        /// </summary>
        public unsafe int Location (int N, sbyte C, int FromIndex, int ToIndex)
        {
            var nPtr = this.NativeInstance;
            int result;
			
			result = ChanelCalc.cbpb(nPtr, N, C, FromIndex, ToIndex);
			System.GC.KeepAlive(this);
			return result;
		}


		
        /// <summary>
        /// This overload passes the other string's pointer in place of N and C, after a null check.
        /// </summary>
        public unsafe int Location (TCollection_AsciiString other, int FromIndex, int ToIndex)
        {
            var nPtr = this.NativeInstance;
            if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			int result;
			global::TCollection_AsciiString* nPtr2 = (other == null) ? null : other.NativeInstance;
			result = ChanelCalc.cbpb(nPtr, nPtr2, FromIndex, ToIndex);
			System.GC.KeepAlive(this);
			return result;
        }

        public unsafe void LowerCase ()
        {
			ChanelCalc.cbpa(NativeInstance);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The other string is null-checked, then both pointers go to Module1.cboz.
        /// </summary>
        public  unsafe void Prepend (TCollection_AsciiString other)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (other == null) ? null : other.NativeInstance;
			
			ChanelCalc.cboz(nPtr, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returned straight from Module1.bqhm.
        /// </summary>
        public  unsafe double RealValue
        {
            get
            {
                double result = ChanelCalc.bqhm(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Both RemoveAll overloads call Module1.cboy; this one sends no case-sensitivity flag.
        /// </summary>
        public  unsafe void RemoveAll (sbyte what)
        {
			ChanelCalc.cboy(NativeInstance, what);
			System.GC.KeepAlive(this);
        }

        public  unsafe void RemoveAll (sbyte C, [MarshalAs(UnmanagedType.U1)] bool CaseSensitive)
        {
			ChanelCalc.cboy(NativeInstance, C, CaseSensitive);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls Module1.cbox with a fixed count of 1, so Remove(i) makes the same call as
        /// Remove(i, 1).
        /// </summary>
        public  unsafe void Remove (int where)
        {
			ChanelCalc.cbox(NativeInstance, where, 1);
			System.GC.KeepAlive(this);
        }

        public  unsafe void Remove (int where, int ahowmany)
        {
			ChanelCalc.cbox(NativeInstance, where, ahowmany);
			System.GC.KeepAlive(this);
        }

        public  unsafe void RightAdjust ()
        {
			ChanelCalc.cbow(NativeInstance);
			System.GC.KeepAlive(this);
        }

        public  unsafe void RightJustify (int Width, sbyte Filler)
        {
			ChanelCalc.cbov(NativeInstance, Width, Filler);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Search and SearchFromEnd share the null check and differ only in the function:
        /// Module1.cbou here, Module1.cbot below.
        /// </summary>
        public  unsafe int Search (TCollection_AsciiString what)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(what, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (what == null) ? null : what.NativeInstance;
			int result = ChanelCalc.cbou(nPtr, nPtr2);
			System.GC.KeepAlive(this);
			return result;
        }

        public  unsafe int SearchFromEnd (TCollection_AsciiString what)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(what, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (what == null) ? null : what.NativeInstance;
			int result = ChanelCalc.cbot(nPtr, nPtr2);
			System.GC.KeepAlive(this);
			return result;
        }

        /// <summary>
        /// Both SetValue overloads call Module1.cbos; this one passes another string's pointer
        /// after a null check.
        /// </summary>
        public  unsafe void SetValue (int where, TCollection_AsciiString what)
        {
            var nPtr = NativeInstance;
            if (object.ReferenceEquals(what, null))
			{
				throw new NullReferenceException();
			}
			global::TCollection_AsciiString* nPtr2 = (what == null) ? null : what.NativeInstance;
			
			ChanelCalc.cbos(nPtr, where, nPtr2);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Like the other members, the handle is kept alive until the native call returns.
        /// </summary>
        public unsafe void SetValue (int where, sbyte what)
        {
			ChanelCalc.cbos(NativeInstance, where, what);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// ahowmany goes to Module1.cbop without a range check.
        /// </summary>
        public  unsafe void Trunc (int ahowmany)
        {
			ChanelCalc.cbop(NativeInstance, ahowmany);
			System.GC.KeepAlive(this);
        }

        public unsafe void UpperCase ()
        {
			ChanelCalc.cboo(NativeInstance);
			System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Obtained from Module1.bqhl, unlike Length, which reads the native field directly.
        /// </summary>
        public unsafe int UsefullLength
        {
            get
            {
                int result = ChanelCalc.bqhl(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Module1.buzl returns the sbyte at where; the index is not checked here.
        /// </summary>
        public unsafe sbyte Value (int where)
        {
            sbyte result = ChanelCalc.buzl(NativeInstance, where);
            System.GC.KeepAlive(this);
			return result;
        }

        /// <summary>
        /// An unsigned value from Module1.apcu, separate from GetHashCode, which the base class
        /// builds from the pointer value.
        /// </summary>
        public  unsafe uint HashCode
        {
            get
            {
                uint result = ChanelCalc.apcu(NativeInstance);
                System.GC.KeepAlive(this);
				return result;
            }
        }

        /// <summary>
        /// Unlike ==, null arguments throw here; string2 is checked before string1. The comparison
        /// then uses Module1.bqjp, as == does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsEqual (TCollection_AsciiString string1, TCollection_AsciiString string2)
        {
            if (object.ReferenceEquals(string2, null))
			{
				throw new NullReferenceException();
			}
			var nPtr = string2.NativeInstance;
            if (object.ReferenceEquals(string1, null))
			{
				throw new NullReferenceException();
			}
            return ChanelCalc.bqjp(string1.NativeInstance, nPtr);
        }


        /// <summary>
        /// Null checks run in the same order as in IsEqual; the case flag goes to Module1.cbon
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSameString(TCollection_AsciiString theString1,
            TCollection_AsciiString theString2, [MarshalAs(UnmanagedType.U1)] bool theIsCaseSensitive)
        {
            if (object.ReferenceEquals(theString2, null))
			{
				throw new NullReferenceException();
			}
			var nPtr = (global::TCollection_AsciiString*)((theString2 == null) ? null : theString2.NativeInstance);
            if (object.ReferenceEquals(theString1, null))
			{
				throw new NullReferenceException();
			}
			return ChanelCalc.cbon(theString1.NativeInstance, nPtr, theIsCaseSensitive);
        }
    }
}
