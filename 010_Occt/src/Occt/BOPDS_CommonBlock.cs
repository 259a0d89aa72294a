/*
 * Wraps native common-block objects and indexed maps of pave blocks. BOPDS_CommonBlock is a
 * Standard_Transient handle. Its instance methods and properties take the native pointer from
 * Transient and forward to a Module1 function, except Tolerance, which reads and writes a double
 * at byte offset 48 directly. Native pave blocks come back as managed objects through
 * Module1._ToNET. DownCast picks a registered managed subclass for a native pointer when one
 * accepts it. BOPDS_IndexedMapOfPaveBlock forwards each operation to Module1 on its
 * NativeInstance, passing sizes and indexes through unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
  public partial class BOPDS_CommonBlock : Standard_Transient {
    /// <summary>
    /// Wraps an existing native common block by handing it to the Standard_Transient base as a
    /// transient pointer.
    /// </summary>
    public unsafe BOPDS_CommonBlock(global::BOPDS_CommonBlock* instance) : base((global::Standard_Transient*)instance) {}

    public BOPDS_CommonBlock(global::NativeHandles.NativeInit.InitMode init) : base(init) { }

    public static new unsafe Standard_Type type_descriptor {
      get {
        // Fetches the native type descriptor and converts it to its managed wrapper on each
        // access.
        return Module1._ToNET(Module1.bruj());
      }
    }

    /// <summary>
    /// Returns the most specific wrapper it can find. Each subclass registered in classTree for
    /// BOPDS_CommonBlock has its public static DownCast called by reflection with the pointer as an
    /// IntPtr, and the first non-null result wins. With no subclass registered, or every one
    /// returning null, a plain BOPDS_CommonBlock wraps the pointer. A null pointer gives null
    /// without consulting the map.
    /// </summary>
    public static new unsafe BOPDS_CommonBlock DownCast(global::BOPDS_CommonBlock* val) {
      if (val == null)
        return null;
      if (classTree.subclassMap.ContainsKey(typeof(BOPDS_CommonBlock))) {
        foreach(var t in classTree.subclassMap[typeof(BOPDS_CommonBlock)]) {
          object ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
          if (ret != null)
            return (BOPDS_CommonBlock)ret;
        }
      }
      return new BOPDS_CommonBlock(val);
    }

    /// <summary>
    /// This IntPtr form is the signature the reflection call in DownCast invokes on subclasses.
    /// </summary>
    public static unsafe new BOPDS_CommonBlock DownCast(System.IntPtr val) {
      return DownCast((global::BOPDS_CommonBlock*)val.ToPointer());
    }

    //!< Sets the Pave Blocks
    public unsafe void SetPaveBlocks(BOPDS_ListOfPaveBlock aLPB) {
      // The list goes to native code by pointer, and a null list throws before the call.
      global::BOPDS_CommonBlock* __instance = Transient;
      if(aLPB == null) throw new NullReferenceException();
      NativeListOfPaveBlock* __arg0 = aLPB.NativeInstance;
      Module1.brxm(__instance, __arg0);
      GC.KeepAlive(this);
    }

    //!< Adds the Face <aF>
    public unsafe void AddFace(int aF) {
      // Forwards the face index to native code as given, with no managed check.
      Module1.brxl(Transient, aF);
      GC.KeepAlive(this);
    }

    //!< Sets the list of Faces
    public unsafe void SetFaces(TColStd_ListOfInteger aLF) {
      global::BOPDS_CommonBlock* __instance = Transient;
      if(aLF == null) throw new NullReferenceException();
      NativeListOfInteger* __arg0 = aLF.NativeInstance;
      Module1.brxk(__instance, __arg0);
      GC.KeepAlive(this);
    }

    //!< Appends the list of Faces
    public unsafe void AppendFaces(out TColStd_ListOfInteger aLF) { aLF = new TColStd_ListOfInteger();
      global::BOPDS_CommonBlock* __instance = Transient;
      TColStd_ListOfInteger __arg1 = aLF;
      if(__arg1 == null) throw new NullReferenceException();
      NativeListOfInteger* __arg0 = __arg1.NativeInstance;
      Module1.brxj(__instance, __arg0);
      GC.KeepAlive(this);
    }

    public unsafe BOPDS_ListOfPaveBlock PaveBlocks {
      get {
        // Wraps the native list pointer with the one-argument constructor, so each read builds a
        // new wrapper.
        BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(Module1.brui(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe TColStd_ListOfInteger Faces {
      get {
        TColStd_ListOfInteger ret = new TColStd_ListOfInteger(Module1.bruh(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    //!< Returns the first Pave Block
    public unsafe BOPDS_PaveBlock PaveBlock1 {
      get {
        // Conversion goes through _ToNET, so the result is whatever managed wrapper that yields
        // for the native handle.
        BOPDS_PaveBlock ret = Module1._ToNET(Module1.brug(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    //!< Returns the Pave Block that contains the given edge.
    public unsafe BOPDS_PaveBlock PaveBlockOnEdge(int theIndex) {
      // The edge index is passed to native code unchanged, and the found block is converted
      // through _ToNET.
      BOPDS_PaveBlock ret = Module1._ToNET(Module1.brxi(Transient, theIndex));
      GC.KeepAlive(this);
      return ret;
    }

    //!< Returns true if Pave Block has the given face
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPaveBlockOnFace(int theIndex) {
      var __ret = Module1.brxh(Transient, theIndex);
      GC.KeepAlive(this);
      return __ret;
    }

    //!< Returns true if Pave Block contains the given edge
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPaveBlockOnEdge(int theIndex) {
      var __ret = Module1.brxg(Transient, theIndex);
      GC.KeepAlive(this);
      return __ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(int theF) {
      var __ret = Module1.brxf(Transient, theF);
      GC.KeepAlive(this);
      return __ret;
    }

    public unsafe int Edge {
      get {
        // Edge is read and written through native calls rather than a fixed offset, unlike
        // Tolerance.
        int ret = Module1.bruf(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set {
        Module1.brue(Transient, value);
        GC.KeepAlive(this);
      }
    }

    //!< Dumps the content of the object
    public unsafe void Dump() {
      Module1.brxe(Transient);
      GC.KeepAlive(this);
    }

    public unsafe double Tolerance {
      get {
        // Tolerance is the double at byte offset 48 of the native object, and the setter writes
        // those same eight bytes with no native call.
        double ret = *(double*)((byte*)Transient + 48);
        GC.KeepAlive(this);
        return ret;
      }
      set {
        *(double*)((byte*)Transient + 48) = value;
        GC.KeepAlive(this);
      }
    }
  }

  public sealed partial class BOPDS_IndexedMapOfPaveBlock : NCollection_BaseMap, INCollection_IndexedMap<BOPDS_PaveBlock> {
    public static new unsafe NativeIndexedMapOfPaveBlock* ToNative(IntPtr instancePtr) {
      if (instancePtr == IntPtr.Zero)
        return null;
      return(NativeIndexedMapOfPaveBlock*)instancePtr.ToPointer();
    }

    public static unsafe new BOPDS_IndexedMapOfPaveBlock Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe new BOPDS_IndexedMapOfPaveBlock Cast(IntPtr instance) {
      if (instance == IntPtr.Zero)
        return null;
      return new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)instance.ToPointer());
    }

    public sealed override unsafe object Clone() {
      return new BOPDS_IndexedMapOfPaveBlock(NativeInstance, false);
    }

    /// <summary>
    /// Forwards the requested size N to the native map unchanged.
    /// </summary>
    public unsafe void ReSize(int N) {
      Module1.atic(NativeInstance, N);
      GC.KeepAlive(this);
    }

    //!< Swaps two items
    public unsafe void Swap(int theIndex1, int theIndex2) {
      // Both indexes go to native code as given, with no managed range check.
      Module1.brqe(NativeInstance, theIndex1, theIndex2);
      GC.KeepAlive(this);
    }

    //!< Removes the last item
    public unsafe void RemoveLast() {
      Module1.brqd(NativeInstance);
      GC.KeepAlive(this);
    }

    //!< Removes the item at <theIndex>
    public unsafe void RemoveFromIndex(int theIndex) {
      // The index goes to native code unchanged, and nothing is returned to say whether a removal
      // happened.
      Module1.brqc(NativeInstance, theIndex);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// FindKey and the indexer call the same native function, so FindKey(i) and this[i] return
    /// wrappers for the same pave block.
    /// </summary>
    public unsafe BOPDS_PaveBlock FindKey(int theIndex) {
      BOPDS_PaveBlock ret = Module1._ToNET(Module1.brqb(NativeInstance, theIndex));
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe BOPDS_PaveBlock this[int theIndex] { 
      get {
        BOPDS_PaveBlock ret = Module1._ToNET(Module1.brqb(NativeInstance, theIndex));
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
