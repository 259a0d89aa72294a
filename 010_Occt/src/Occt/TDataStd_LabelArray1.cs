/*
 * Wraps a native one-dimensional TDF_Label array held by NativeInstance and reads the lower bound
 * (offset 4), length (offset 8), element pointer (offset 12) and a flag byte (offset 16) straight
 * from native memory. Element reads, writes and Resize are delegated to Module1 functions. Each
 * property and Resize calls GC.KeepAlive after touching native memory, so the wrapper stays
 * reachable during the access. Cast returns null for IntPtr.Zero, and Clone passes the same native
 * pointer to a new wrapper. Last is the element pointer plus Length times 4 minus 4, e.g. Length 3
 * points 8 bytes past First.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    public sealed partial class TDataStd_LabelArray1 : NativeHandles.NativeLabelArrayBase, INCollection_Array1<TDF_Label>
    {
        #region Methods

        /// <summary>To the p instance</summary>
        public static unsafe LabelBase* ToNativePointer(IntPtr instancePtr) => instancePtr != IntPtr.Zero ? (LabelBase*)instancePtr.ToPointer() : null;

        /// <summary>Casts</summary>
        public static unsafe TDataStd_LabelArray1 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) => instance != IntPtr.Zero ? new TDataStd_LabelArray1((LabelBase*)instance.ToPointer(), deleteOnFinalize) : (TDataStd_LabelArray1)null;

        /// <summary>Casts</summary>
        public static unsafe TDataStd_LabelArray1 Cast(IntPtr instance) => instance != IntPtr.Zero ? new TDataStd_LabelArray1((LabelBase*)instance.ToPointer()) : (TDataStd_LabelArray1)null;

        /// <summary>Clones this instance</summary>
        public override sealed unsafe Object Clone() => new TDataStd_LabelArray1((LabelBase*)NativeInstance, false);

        #endregion Methods

        #region Properties

        /// <summary>Sizes this instance</summary>
        public unsafe Int32 Size { get { var result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        /// <summary>Lengths this instance</summary>
        public unsafe Int32 Length { get { var result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        /// <summary>Determines whether this instance is empty</summary>
        public unsafe Boolean IsEmpty
        {
            // Empty means the length field is zero. Upper, computed as Lower + Length - 1, then
            // drops below Lower, e.g. Lower 1 gives Upper 0.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var result = *(int*)((byte*)NativeInstance + 8) == 0; GC.KeepAlive(this); return result; }
        }

        /// <summary>Lowers this instance</summary>
        public unsafe Int32 Lower { get { var result = *(int*)((byte*)NativeInstance + 4); GC.KeepAlive(this); return result; } }

        /// <summary>Uppers the instance</summary>
        public unsafe Int32 Upper { get { var result = *(int*)((byte*)NativeInstance + 4) + *(int*)((byte*)NativeInstance + 8) - 1; GC.KeepAlive(this); return result; } }

        /// <summary>Determines whether this instance is deletable</summary>
        public unsafe Boolean IsDeletable
        {
            // Reads one byte at offset 16; any non-zero value counts as true.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var result = *((byte*)NativeInstance + 16) != 0; GC.KeepAlive(this); return result; }
        }

        /// <summary>Firsts this instance</summary>
        public unsafe TDF_Label First { get { var label = new TDF_Label((global::TDF_Label*)*(int*)((byte*)NativeInstance + 12), false); GC.KeepAlive(this); return label; } }

        /// <summary>Lasts this instance</summary>
        public unsafe TDF_Label Last { get { var label = new TDF_Label((global::TDF_Label*)(*(int*)((byte*)NativeInstance + 8) * 4 + *(int*)((byte*)NativeInstance + 12) - 4), false); GC.KeepAlive(this); return label; } }

        /// <summary>Gets the l value</summary>
        public unsafe TDF_Label this[Int32 theIndex]
        {
            // Indices are bound to Lower..Upper rather than starting at zero, e.g. Lower 5 and
            // Length 2 allow 5 and 6. The index is forwarded without a range check here.
            get { var label = new TDF_Label(Module1.LabelArray1Value(NativeInstance, theIndex), false); GC.KeepAlive(this); return label; }
            // The label is converted with Module1._ToCPP before the native write, which also takes
            // the index unchanged.
            set { Module1.LabelArray1SetValue(NativeInstance, theIndex, Module1._ToCPP(value)); GC.KeepAlive(this); }
        }

        #endregion Properties

        #region Methods

        /// <summary>resize</summary>
        public unsafe void Resize(Int32 theLower, Int32 theUpper, [MarshalAs(UnmanagedType.U1)] Boolean theToCopyData) { Module1.LabelArray1Resize(NativeInstance, theLower, theUpper, theToCopyData); GC.KeepAlive(this); }

        /// <summary>Gets the enumerator</summary>
        public IEnumerator<TDF_Label> GetEnumerator() => new NCollection_Array1Enum<TDF_Label>(this);

        /// <summary>Gets the enumerator1</summary>
        public System.Collections.IEnumerator GetEnumerator1() => GetEnumerator();

        /// <summary>Gets the enumerator</summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator1();

        #endregion Methods
    }
}
