/*
 * Wraps a native transient array of TDF_Label values and reads its fields straight from memory
 * behind Transient: the lower bound at byte offset 4, the length at 8, the element pointer at 12
 * and a flag byte at 16. Element reads, writes and Resize go through Module1 calls. Array1 hands
 * out a TDataStd_LabelArray1 over the same Transient pointer. Enumeration uses
 * NCollection_Array1Enum over this object, and the static DownCast overloads turn a raw native
 * pointer into the most specific registered wrapper.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    public unsafe partial class TDataStd_HLabelArray1 : Standard_Transient, INCollection_Array1<TDF_Label>
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_HLabelArray1"/> class</summary>
        public TDataStd_HLabelArray1(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.HLabelArray1TypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null for a null pointer. Otherwise each wrapper type registered as a subclass of
        /// this one is asked, in list order, to down-cast the pointer, and a plain
        /// TDataStd_HLabelArray1 is built when none answers.
        /// </summary>
        public new static TDataStd_HLabelArray1 DownCast(global::TDataStd_HLabelArray1* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_HLabelArray1);
            // When no subclass is registered for this type, the loop is skipped and the fallback
            // wrapper is built directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    // The pointer is boxed as an IntPtr, so reflection binds to the IntPtr
                    // overload of each subclass's DownCast.
                    args[0] = new IntPtr(val);
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    // The first non-null answer wins, so when several subclasses accept the
                    // pointer, their order in subclassMap decides which wrapper is returned.
                    if (result != null)
                    {
                        return (TDataStd_HLabelArray1)result;
                    }
                }
            }
            return new TDataStd_HLabelArray1(val);
        }

        public new static TDataStd_HLabelArray1 DownCast(IntPtr val)
        {
            // Steps the incoming address back 20 bytes before calling the pointer overload;
            // IntPtr.Zero stays null and so yields null.
            var p = (byte*)val.ToPointer();
            return DownCast(p != null ? (global::TDataStd_HLabelArray1*)(p - 20) : null);
        }

        #endregion Methods

        #region Properties

        /// <summary>Arrays1</summary>
        public unsafe TDataStd_LabelArray1 Array1 => new TDataStd_LabelArray1((LabelBase*)Transient, false);

        #region Inherited

        /// <summary>Sizes this instance</summary>
        public virtual unsafe Int32 Size { get { var result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        /// <summary>Lengths this instance</summary>
        public virtual unsafe Int32 Length { get { var result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        /// <summary>Determines whether this instance is empty</summary>
        public virtual unsafe Boolean IsEmpty
        {
            // Empty means the length at offset 8 is zero, the same field that Size and Length
            // read. Upper then comes out as Lower minus one, e.g. Lower 1 gives Upper 0.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var result = *(int*)((byte*)Transient + 8) == 0; GC.KeepAlive(this); return result; }
        }

        /// <summary>Lowers this instance</summary>
        public virtual unsafe Int32 Lower { get { var result = *(int*)((byte*)Transient + 4); GC.KeepAlive(this); return result; } }

        /// <summary>Uppers the instance</summary>
        public virtual unsafe Int32 Upper { get { var result = *(int*)((byte*)Transient + 4) + *(int*)((byte*)Transient + 8) - 1; GC.KeepAlive(this); return result; } }

        /// <summary>Determines whether this instance is deletable</summary>
        public virtual unsafe Boolean IsDeletable
        {
            // True when the byte at offset 16 is non-zero; U1 marshals the result as a single
            // byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var result = *((byte*)Transient + 16) != 0; GC.KeepAlive(this); return result; }
        }

        /// <summary>Firsts this instance</summary>
        public virtual unsafe TDF_Label First { get { var label = new TDF_Label((global::TDF_Label*)*(int*)((byte*)Transient + 12), false); GC.KeepAlive(this); return label; } }

        /// <summary>Lasts this instance</summary>
        public virtual unsafe TDF_Label Last { get { var label = new TDF_Label((global::TDF_Label*)(*(int*)((byte*)Transient + 8) * 4 + *(int*)((byte*)Transient + 12) - 4), false); GC.KeepAlive(this); return label; } }

        /// <summary>Gets the l value</summary>
        public virtual unsafe TDF_Label this[Int32 theIndex]
        {
            // Valid indices run from Lower to Upper, e.g. Lower 1 and Length 3 allow 1 to 3. The
            // index reaches the native accessor unchanged, with no range check here, and
            // GC.KeepAlive keeps this wrapper reachable until the native call has returned.
            get { var label = new TDF_Label(Module1.LabelArray1Value((LabelBase*)Transient, theIndex), false); GC.KeepAlive(this); return label; }
            // The value goes through Module1._ToCPP before the native write, and the same index
            // range applies.
            set { Module1.LabelArray1SetValue((LabelBase*)Transient, theIndex, Module1._ToCPP(value)); GC.KeepAlive(this); }
        }

        #endregion Inherited

        #endregion Properties

        #region Methods

        #region Inherited

        /// <summary>resize</summary>
        public virtual unsafe void Resize(Int32 theLower, Int32 theUpper, [MarshalAs(UnmanagedType.U1)] Boolean theToCopyData) { Module1.LabelArray1Resize((LabelBase*)Transient, theLower, theUpper, theToCopyData); GC.KeepAlive(this); }

        /// <summary>Gets the enumerator</summary>
        public virtual IEnumerator<TDF_Label> GetEnumerator() => new NCollection_Array1Enum<TDF_Label>(this);

        /// <summary>Gets the enumerator1</summary>
        public virtual System.Collections.IEnumerator GetEnumerator1() => GetEnumerator();

        /// <summary>Gets the enumerator</summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator1();

        #endregion Inherited

        #endregion Methods
    }
}
