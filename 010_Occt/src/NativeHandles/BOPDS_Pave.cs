/*
 * Wraps native pave records, and lists of them, for managed code. A pave is read and written
 * directly in native memory, with an int index at the start and a double parameter at byte offset
 * 8. Index, Parameter, Contents, IsLess and IsEqual therefore make no native call, while Dump and
 * the list operations go through Module1 functions. Wrappers from Clone, First, Last and the
 * enumerator are built with false as the flag Cast calls deleteOnFinalize. Each accessor ends with
 * GC.KeepAlive, so the wrapper and its native object stay reachable until the raw access is done.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeHandles {
  public abstract partial class NativePaveOwner : NativePaveBase {
    /// <summary>
    /// Frees the native pave through Module1 and then nulls the pointer, so a second call finds
    /// null and does nothing.
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::BOPDS_Pave* ptr = _NativeInstance;
      if (ptr != null) {
        Module1.bpiv(ptr);
        _NativeInstance = null;
      }
    }
  }
}

namespace Occt {
  public partial class BOPDS_Pave : NativeHandles.NativePaveOwner {
    /// <summary>
    /// Turns a raw address into a typed pave pointer, and maps IntPtr.Zero to a null pointer
    /// without dereferencing anything.
    /// </summary>
    public static new unsafe global::BOPDS_Pave* To(IntPtr instancePtr) {
      if (instancePtr == IntPtr.Zero)
        return null;
      return(global::BOPDS_Pave*)instancePtr.ToPointer();
    }

    /// <summary>
    /// Wraps an existing native pave, and deleteOnFinalize decides whether the new wrapper frees
    /// it. A zero address gives null rather than a wrapper over nothing.
    /// </summary>
    public static unsafe new BOPDS_Pave Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_Pave((global::BOPDS_Pave*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// Same as the two-argument Cast, but ownership is left to the one-argument constructor.
    /// </summary>
    public static unsafe new BOPDS_Pave Cast(IntPtr instance) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_Pave((global::BOPDS_Pave*)instance.ToPointer());
    }

    /// <summary>
    /// Returns a second wrapper over the same native pave, with false as the deleteOnFinalize flag.
    /// Writes through either wrapper are seen by both.
    /// </summary>
    public override unsafe object Clone() {
      return new BOPDS_Pave(NativeInstance, false);
    }

    //!< Index of pave
    public unsafe int Index { 
      get {
        // Index is the int at the very start of the native record, read with no native call.
        int ret = *(int*)NativeInstance;
        GC.KeepAlive(this);
        return ret;
      }
      set {
        *(int*)NativeInstance = value;
        GC.KeepAlive(this);
      }
    }

    //!< Parameter on the edge
    public unsafe double Parameter { 
      get {
        // Parameter is the double at byte offset 8, and the setter writes the same eight bytes.
        double ret = *(double*)((byte*)NativeInstance + 8);
        GC.KeepAlive(this);
        return ret;
      }
      set {
        *(double*)((byte*)NativeInstance + 8) = value;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reads both fields from one pointer, at the same offsets that Index and Parameter use.
    /// </summary>
    public unsafe void Contents(out int theIndex, out double theParameter) {
      global::BOPDS_Pave* __instance = NativeInstance;
      theIndex = *(int*)__instance;
      theParameter = *(double*)((byte*)__instance + 8);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Orders paves by parameter only and ignores the index. Example: a pave with index 3 at 0.5 is
    /// less than one with index 1 at 0.7, and two paves at 0.5 are not less either way. A null
    /// theOther throws NullReferenceException before any memory is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsLess(BOPDS_Pave theOther) {
      global::BOPDS_Pave* __instance = NativeInstance;
      if(theOther == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = theOther.NativeInstance;
      var __ret = *(double*)((byte*)__instance + 8) < *(double*)((byte*)__arg0 + 8);
      GC.KeepAlive(this);
      return __ret;
    }

    /// <summary>
    /// Backs the &lt; operator through IsLess. A null left operand throws when IsLess is called on
    /// it, and a null right operand throws inside IsLess.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool op_LessThan(BOPDS_Pave This, BOPDS_Pave theOther) {
      return This.IsLess(theOther);
    }

    /// <summary>
    /// Equality needs both the index and the parameter to match, with the doubles compared exactly
    /// and no tolerance. Example: (2, 0.5) and (2, 0.5) are equal, (2, 0.5) and (3, 0.5) are not,
    /// and neither of those is less than the other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsEqual(BOPDS_Pave theOther) {
      global::BOPDS_Pave* __instance = NativeInstance;
      if(theOther == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = theOther.NativeInstance;
      var __ret = *(int*)__instance == *(int*)__arg0 && *(double*)((byte*)__instance + 8) == *(double*)((byte*)__arg0 + 8);
      GC.KeepAlive(this);
      return __ret;
    }

    /// <summary>
    /// Backs == through IsEqual, so both operands must be non-null, as for &lt;.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool op_Equality(BOPDS_Pave This, BOPDS_Pave theOther) {
      return This.IsEqual(theOther);
    }

    /// <summary>
    /// All output comes from native code, and nothing is returned.
    /// </summary>
    public unsafe void Dump() {
      global::BOPDS_Pave* __instance = NativeInstance;
      Module1.brzm(__instance);
      GC.KeepAlive(this);
    }
  }

  public sealed partial class BOPDS_ListOfPave : NCollection_BaseList, INCollection_List<BOPDS_Pave> {
    public static new unsafe NativeListOfPave* ToNativePointer(IntPtr instancePtr) {
      if (instancePtr == IntPtr.Zero)
        return null;
      return(NativeListOfPave*)instancePtr.ToPointer();
    }

    public static unsafe new BOPDS_ListOfPave Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_ListOfPave((NativeListOfPave*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe new BOPDS_ListOfPave Cast(IntPtr instance) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_ListOfPave((NativeListOfPave*)instance.ToPointer());
    }

    /// <summary>
    /// The clone shares the native list and is built with false as the deleteOnFinalize flag, as in
    /// Pave.Clone.
    /// </summary>
    public sealed override unsafe object Clone() {
      return new BOPDS_ListOfPave(NativeInstance, false);
    }

    public unsafe int Size {
      get {
        // Reads the element count from byte offset 16 of the native list instead of calling native
        // code. BOPDS_ListOfPaveBlock.Size uses the same offset.
        int ret = *(int*)((byte*)NativeInstance + 16);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe BOPDS_Pave First {
      get {
        // Wraps the pave stored inside the list, with false as the ownership flag. The result is a
        // view into the list, so setting its Index or Parameter changes the list element.
        BOPDS_Pave ret = new BOPDS_Pave((global::BOPDS_Pave*)Module1.brqk(NativeInstance), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe BOPDS_Pave Last {
      get {
        // Like First, this is a view of the last element, with false as the ownership flag.
        BOPDS_Pave ret = new BOPDS_Pave((global::BOPDS_Pave*)Module1.brqj(NativeInstance), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// Hands the item's native pointer to the native append. A null item throws before any native
    /// call.
    /// </summary>
    public unsafe void Append(BOPDS_Pave theItem) {
      NativeListOfPave* __instance = NativeInstance;
      if(theItem == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = theItem.NativeInstance;
      Module1.atjo(__instance, __arg0);
      GC.KeepAlive(this);
    }

    public unsafe void Prepend(BOPDS_Pave theItem) {
      NativeListOfPave* __instance = NativeInstance;
      if(theItem == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = theItem.NativeInstance;
      Module1.atjn(__instance, __arg0);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Reversal is done by the base-list routine, hence the cast to NCollection_BaseList.
    /// </summary>
    public unsafe void Reverse() {
      Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
      GC.KeepAlive(this);
    }

    public unsafe System.Collections.Generic.IEnumerator<BOPDS_Pave> GetEnumerator() {
      // The enumerator keeps the raw list pointer and a reference to this wrapper, which keeps
      // the list alive for the enumeration.
      return new BOPDS_ListOfPaveEnum(NativeInstance) { _owner = this };
    }

    /// <summary>
    /// Non-generic enumeration routes to the generic GetEnumerator, so both paths give the same
    /// enumerator type.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator1() {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return GetEnumerator1();
    }

    public partial class BOPDS_ListOfPaveEnum : global::System.Collections.Generic.IEnumerator<BOPDS_Pave> {
      /// <summary>
      /// _mixinVector is the list being walked. _iterator starts null, and Reset or Dispose frees
      /// it and nulls it again. position starts at -1.
      /// </summary>
      private unsafe NativeListOfPave* _mixinVector;
      private unsafe NativeListOfPaveIterator* _iterator;
      internal object _owner;
      private int position;

      public unsafe BOPDS_ListOfPaveEnum(NativeListOfPave* mixinVector) {
        _mixinVector = mixinVector;
        _iterator = null;
        position = -1;
      }

      /// <summary>
      /// Frees the native iterator and clears the field. With no iterator it does nothing.
      /// </summary>
      public virtual unsafe void Reset() {
        NativeListOfPaveIterator* __iter = _iterator;
        if(__iter != null) Module1.delete(__iter, 8U);
        _iterator = null;
      }

      public virtual unsafe BOPDS_Pave Current {
        get {
          // Reads the current item through the iterator without a null check, so it must not be
          // read before an iterator exists. The item belongs to the list, so the wrapper borrows it.
          BOPDS_Pave ret = new BOPDS_Pave((global::BOPDS_Pave*)(*(byte**)_iterator + 8), false);
          GC.KeepAlive(this);
          return ret;
        }
      }

      /// <summary>
      /// Repeats the generic Current read and returns the same kind of view as object.
      /// </summary>
      unsafe object global::System.Collections.IEnumerator.Current {
        get {
          BOPDS_Pave ret = new BOPDS_Pave((global::BOPDS_Pave*)(*(byte**)_iterator + 8), false);
          GC.KeepAlive(this);
          return ret;
        }
      }

      private unsafe void ReleaseIterator() {
        NativeListOfPaveIterator* __iter = _iterator;
        // This sets the field to null, so Reset after Dispose does not free the same iterator
        // again.
        if(__iter != null) Module1.delete(__iter, 8U);
        _iterator = null;
        GC.KeepAlive(this);
      }

      /// <summary>
      /// Only the explicit Dispose path releases the iterator. With disposing false, nothing is
      /// freed.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if(disposing)
          ReleaseIterator();
      }

      /// <summary>
      /// Releases the iterator and suppresses finalization for this enumerator.
      /// </summary>
      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    }
  }
}
