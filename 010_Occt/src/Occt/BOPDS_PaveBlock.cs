/*
 * Wraps native pave blocks and lists of them. The instance properties and methods of
 * BOPDS_PaveBlock take the native pointer from Transient and call a Module1 function, apart from
 * IsSplittable, which reads a flag byte at offset 192. Paves come back as new BOPDS_Pave wrappers
 * over native pointers, and pave blocks come back through Module1._ToNET. Setters and methods that
 * take a pave or a list pass native pointers and throw NullReferenceException on a null argument
 * first. ExtPaves and ChangeExtPaves both wrap the extra-pave list from the same Module1 call.
 * BOPDS_ListOfPaveBlock mirrors the pave list, and enumeration reads the current block through the
 * native iterator.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
  public partial class BOPDS_PaveBlock : Standard_Transient {
    /// <summary>
    /// Wraps an existing native pave block as a Standard_Transient transient pointer.
    /// </summary>
    public unsafe BOPDS_PaveBlock(global::BOPDS_PaveBlock* instance) : base((global::Standard_Transient*)instance) {}

    public BOPDS_PaveBlock(global::NativeHandles.NativeInit.InitMode init) : base(init) { }

    /// <summary>
    /// Fetches the native type descriptor and converts it on each access.
    /// </summary>
    public static new unsafe Standard_Type type_descriptor {
      get {
        return Module1._ToNET(Module1.bruw());
      }
    }

    /// <summary>
    /// Uses the same reflection search as BOPDS_CommonBlock.DownCast, keyed on BOPDS_PaveBlock. The
    /// first registered subclass whose DownCast returns non-null gives the result, and otherwise a
    /// plain wrapper is made. A null pointer gives null.
    /// </summary>
    public static new unsafe BOPDS_PaveBlock DownCast(global::BOPDS_PaveBlock* val) {
      if (val == null)
        return null;
      if (classTree.subclassMap.ContainsKey(typeof(BOPDS_PaveBlock))) {
        foreach(var t in classTree.subclassMap[typeof(BOPDS_PaveBlock)]) {
          object ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
          if (ret != null)
            return (BOPDS_PaveBlock)ret;
        }
      }
      return new BOPDS_PaveBlock(val);
    }

    public static unsafe new BOPDS_PaveBlock DownCast(System.IntPtr val) {
      return DownCast((global::BOPDS_PaveBlock*)val.ToPointer());
    }

    public unsafe BOPDS_Pave Pave1 {
      get {
        // Each read wraps the native pave pointer in a new BOPDS_Pave built with the one-argument
        // constructor.
        BOPDS_Pave ret = new BOPDS_Pave(Module1.bruv(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      // Passes the given pave's native pointer to native code, and a null value throws first.
      set {
        global::BOPDS_PaveBlock* __instance = Transient;
        if(value == null) throw new NullReferenceException();
        global::BOPDS_Pave* __arg0 = value.NativeInstance;
        Module1.bruu(__instance, __arg0);
        GC.KeepAlive(this);
      }
    }

    public unsafe BOPDS_Pave Pave2 {
      get {
        // Same pattern as Pave1, through a different pair of native functions.
        BOPDS_Pave ret = new BOPDS_Pave(Module1.brut(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      set {
        global::BOPDS_PaveBlock* __instance = Transient;
        if(value == null) throw new NullReferenceException();
        global::BOPDS_Pave* __arg0 = value.NativeInstance;
        Module1.brus(__instance, __arg0);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Edge {
      get {
        // Edge and OriginalEdge are each read and set through their own pair of native functions.
        int ret = Module1.brur(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set {
        Module1.bruq(Transient, value);
        GC.KeepAlive(this);
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasEdge() {
      var __ret = Module1.brzy(Transient);
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe int OriginalEdge {
      get {
        int ret = Module1.brup(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set {
        Module1.bruo(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsSplitEdge {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // IsSplitEdge and IsToUpdate are read-only and answered entirely by native code.
        bool ret = Module1.brun(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool IsToUpdate {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool ret = Module1.brum(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// AppendExtPave and AppendExtPave1 take the same argument and differ only in the native
    /// function they call.
    /// </summary>
    public unsafe void AppendExtPave(BOPDS_Pave thePave) {
      global::BOPDS_PaveBlock* __instance = Transient;
      if(thePave == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = thePave.NativeInstance;
      Module1.brzu(__instance, __arg0);
      GC.KeepAlive(this);
    }

    public unsafe void AppendExtPave1(BOPDS_Pave thePave) {
      global::BOPDS_PaveBlock* __instance = Transient;
      if(thePave == null) throw new NullReferenceException();
      global::BOPDS_Pave* __arg0 = thePave.NativeInstance;
      Module1.brzt(__instance, __arg0);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// theVertNum goes to native code as given, with no managed check.
    /// </summary>
    public unsafe void RemoveExtPave(int theVertNum) {
      Module1.brzs(Transient, theVertNum);
      GC.KeepAlive(this);
    }

    public unsafe BOPDS_ListOfPave ExtPaves {
      get {
        // Each read wraps the native extra-pave list with the one-argument constructor.
        BOPDS_ListOfPave ret = new BOPDS_ListOfPave(Module1.brul(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      // The block's list object is not replaced. The setter fetches that list again and hands it,
      // together with value's list, to a native function, and a null value throws first.
      set {
        if(value == null) throw new NullReferenceException();
        NativeListOfPave* __arg0 = value.NativeInstance;
        Module1.atqo(Module1.brul(Transient), __arg0);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Returns a wrapper with false as the ownership flag over the same list ExtPaves reads, so
    /// Append, Prepend or Reverse through it act on the block's own list. A null native pointer
    /// gives null instead of a wrapper.
    /// </summary>
    public unsafe BOPDS_ListOfPave ChangeExtPaves {
      get {
        NativeListOfPave* __ret2 = Module1.brul(Transient);
        BOPDS_ListOfPave ret;
        if (__ret2 != null)
          ret = new BOPDS_ListOfPave(__ret2, false);
        else
          ret = null;
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// The one-argument overload is the two-argument form with theFlag set to true.
    /// </summary>
    public unsafe void Update(BOPDS_ListOfPaveBlock theLPB) {
      global::BOPDS_PaveBlock* __instance = Transient;
      if(theLPB == null) throw new NullReferenceException();
      NativeListOfPaveBlock* __arg0 = theLPB.NativeInstance;
      Module1.brzr(__instance, __arg0, true);
      GC.KeepAlive(this);
    }

    public unsafe void Update(BOPDS_ListOfPaveBlock theLPB, [MarshalAs(UnmanagedType.U1)] bool theFlag) {
      global::BOPDS_PaveBlock* __instance = Transient;
      if(theLPB == null) throw new NullReferenceException();
      NativeListOfPaveBlock* __arg0 = theLPB.NativeInstance;
      Module1.brzr(__instance, __arg0, theFlag);
      GC.KeepAlive(this);
    }

    //!< Set shrunk data
    public unsafe void SetShrunkData(double theTS1, double theTS2, Bnd_Box theBox, [MarshalAs(UnmanagedType.U1)] bool theIsSplittable) {
      global::BOPDS_PaveBlock* __instance = Transient;
      // The box is converted to native form through _ToCPP before the call, and the two doubles
      // and the splittable flag pass through as given.
      global::Bnd_Box* __arg2 = Module1._ToCPP(theBox);
      Module1.brzp(__instance, theTS1, theTS2, __arg2, theIsSplittable);
      GC.KeepAlive(this);
    }

    //!< Returns True if shrunk data set for the pave block
    public unsafe bool HasShrunkData {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // Answered by native code, unlike IsSplittable, which reads memory directly.
        var __ret = Module1.bruk(Transient);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    //!< Prints the information about the pave block
    public unsafe void Dump() {
      Module1.brzn(Transient);
      GC.KeepAlive(this);
    }

    //!< Returns True if the edge can be split
    public unsafe bool IsSplittable {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // Read straight from byte 192 of the native block, where any nonzero byte counts as true.
        var __ret = ((*(byte*)((byte*)Transient + 192)) != 0);
        GC.KeepAlive(this);
        return __ret;
      }
    }
  }

  public sealed partial class BOPDS_ListOfPaveBlock : NCollection_BaseList, INCollection_List<BOPDS_PaveBlock> {
    public static new unsafe NativeListOfPaveBlock* ToNativePointer(IntPtr instancePtr) {
      if (instancePtr == IntPtr.Zero)
        return null;
      return(NativeListOfPaveBlock*)instancePtr.ToPointer();
    }

    public static unsafe new BOPDS_ListOfPaveBlock Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_ListOfPaveBlock((NativeListOfPaveBlock*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe new BOPDS_ListOfPaveBlock Cast(IntPtr instance) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_ListOfPaveBlock((NativeListOfPaveBlock*)instance.ToPointer());
    }

    public sealed override unsafe object Clone() {
      return new BOPDS_ListOfPaveBlock(NativeInstance, false);
    }

    public unsafe int Size {
      get {
        // Same count read at byte offset 16 as BOPDS_ListOfPave.Size.
        int ret = *(int*)((byte*)NativeInstance + 16);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe BOPDS_PaveBlock First {
      get {
        // Elements are pave-block handles, so First and Last go through _ToNET instead of wrapping
        // a pointer into the list as BOPDS_ListOfPave does.
        BOPDS_PaveBlock ret = Module1._ToNET(Module1.brqi(NativeInstance));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe BOPDS_PaveBlock Last {
      get {
        BOPDS_PaveBlock ret = Module1._ToNET(Module1.brqh(NativeInstance));
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// Uses the base-list reversal shared with BOPDS_ListOfPave.
    /// </summary>
    public unsafe void Reverse() {
      Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
      GC.KeepAlive(this);
    }

    public unsafe System.Collections.Generic.IEnumerator<BOPDS_PaveBlock> GetEnumerator() {
      // As with the pave list, the enumerator keeps this wrapper in _owner, so the list stays
      // alive while it is walked.
      return new BOPDS_ListOfPaveBlockEnum(NativeInstance) { _owner = this };
    }

    public System.Collections.IEnumerator GetEnumerator1() {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return GetEnumerator1();
    }

    public partial class BOPDS_ListOfPaveBlockEnum : global::System.Collections.Generic.IEnumerator<BOPDS_PaveBlock> {
      /// <summary>
      /// _iterator starts null, and Reset and ReleaseIterator free it and clear it. position starts
      /// at -1.
      /// </summary>
      private unsafe NativeListOfPaveBlock* _mixinVector;
      private unsafe NativeListOfPaveBlockIterator* _iterator;
      internal object _owner;
      private int position;

      public unsafe BOPDS_ListOfPaveBlockEnum(NativeListOfPaveBlock* mixinVector) {
        _mixinVector = mixinVector;
        _iterator = null;
        position = -1;
      }

      public virtual unsafe void Reset() {
        NativeListOfPaveBlockIterator* __iter = _iterator;
        if(__iter != null) Module1.delete(__iter, 8U);
        _iterator = null;
      }

      /// <summary>
      /// Reads the current block pointer through the iterator's current node and converts it with
      /// _ToNET. As in the pave enumerator there is no null check, so an iterator must exist first.
      /// The result is a converted handle, not a view into the list node.
      /// </summary>
      public virtual unsafe BOPDS_PaveBlock Current {
        get {
          BOPDS_PaveBlock ret = Module1._ToNET((global::BOPDS_PaveBlock*)*(int*)(*(int*)_iterator + 4));
          GC.KeepAlive(this);
          return ret;
        }
      }

      unsafe object global::System.Collections.IEnumerator.Current {
        get {
          BOPDS_PaveBlock ret = Module1._ToNET((global::BOPDS_PaveBlock*)*(int*)(*(int*)_iterator + 4));
          GC.KeepAlive(this);
          return ret;
        }
      }

      /// <summary>
      /// Nulling the field after the delete keeps a later Reset or a second Dispose from freeing
      /// the same iterator again.
      /// </summary>
      private unsafe void ReleaseIterator() {
        NativeListOfPaveBlockIterator* __iter = _iterator;
        if(__iter != null) Module1.delete(__iter, 8U);
        _iterator = null;
        GC.KeepAlive(this);
      }

      /// <summary>
      /// The iterator is freed only on explicit disposal, not when disposing is false.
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
