using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Occt
{
    /// <summary>
    /// 1-dim array of integer.
    /// </summary>
    public unsafe partial class TColStd_HArray1OfInteger : Standard_Transient, INCollection_Array1<int>
    {
        #region Method(Constructor)

        /// <summary>
        /// Constructor.

        /// </summary>
        public TColStd_HArray1OfInteger(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        #endregion
        #region Method(StaticR)

        /// <summary>
        /// Returns type descriptor of TColStd_HArray1OfInteger class.
        /// </summary>
        /// <returns>Object of Standard_Type class.</returns>
        public static Standard_Type type_descriptor { get { return (Standard_Type)Module1._ToNET(Module1.azmt()); } }

        #region Method(StaticR)TColStd_HArray1OfInteger DownCast(Standard_Transient*)
        /// <summary>
        /// Converts unmanaged pointer to object of the class.
        /// </summary>
        /// <param name="val">Unmanaged pointer to object of Standard_Transient class or its subclass.</param>
        /// <returns>Object of TColStd_HArray1OfInteger class or subclass, or null if conversion is not applicable.</returns>
        public static TColStd_HArray1OfInteger DownCast(global::TColStd_HArray1OfInteger* val)
        {
            if (val == null) { return null; }
            // Registered subclasses get first try, so the most specific managed wrapper is
            // returned when one accepts the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(TColStd_HArray1OfInteger))){
                foreach (Type type in Standard_Transient.classTree.subclassMap[typeof(TColStd_HArray1OfInteger)]) {
                    object obj = type.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val), });
                    // The first subclass whose DownCast returns non-null wins; registration order
                    // decides ties.
                    if (obj != null) { return (TColStd_HArray1OfInteger)obj; }
                }
            }
            // With no matching subclass, the pointer is wrapped as this class itself.
            return new TColStd_HArray1OfInteger(val);
        }

        /// <summary>
        /// Converts unmanaged pointer to object of the class.
        /// </summary>
        /// <param name="val">Unmanaged pointer to object of Standard_Transient class or its subclass.</param>
        /// <returns>Object of TColStd_HArray1OfInteger class or subclass, or null if conversion is not applicable.</returns>
        public static TColStd_HArray1OfInteger DownCast(IntPtr val)
        {
            // The IntPtr is shifted back 20 bytes to reach the object start before the pointer
            // overload runs; a null pointer returns null without the shift.
            return val.ToPointer() == null ? null : DownCast((global::TColStd_HArray1OfInteger*)((byte*)(val.ToPointer()) - 20));
        }
        #endregion

        #endregion
        #region Method(Managed)

        /// <summary>
        /// Constructs an array of integers.

        /// </summary>
        public TColStd_Array1OfInteger Array1 { get { TColStd_Array1OfInteger __result = new TColStd_Array1OfInteger((IntBuffer*) Transient, false); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns the number of items stored in this array.

        /// </summary>
        public virtual Int32 Size { get { Int32 __result = *(Int32*)((byte*)Transient + 8); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns the number of items stored in this array.

        /// </summary>
        public virtual Int32 Length { get { Int32 __result = *(Int32*)((byte*)Transient + 8); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns true if an empty array

        /// </summary>
        public new virtual Boolean IsEmpty { get { Boolean __result = *(Int32*)((byte*)Transient + 8) == 0; GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns the index of the first item.
        /// </summary>
        public virtual Int32 Lower { get { Int32 __result = *(Int32*)((byte*)Transient + 4); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns the index of the last item.

        /// </summary>
        public virtual Int32 Upper { get { IntBuffer* array = (IntBuffer*)Transient; Int32 __result = *(Int32*)((byte*)array + 4) + *(Int32*)((byte*)array + 8) - 1; GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// True if self can be deleted.

        /// </summary>
        public new virtual Boolean IsDeletable { get { Boolean __result = *((byte*)Transient + 16) != 0; GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// Returns the value stored at index theIndex.

        /// </summary>
        public virtual Int32 this[Int32 theIndex] { get { Int32 __result = *Module1.bpfy((IntBuffer*)Transient, theIndex); GC.KeepAlive(this); return __result; } }

        #endregion
        #region Method(Virtual)

        /// <summary>
        /// Resizes the array to the given bounds;
        /// content is copied depending on theToCopyData flag.

        /// </summary>
        public virtual void Resize(Int32 theLower, Int32 theUpper, Boolean theToCopyData) { Module1.bpfw((IntBuffer*)Transient, theLower, theUpper, theToCopyData); GC.KeepAlive(this); }

        /// <summary>
        /// Returns iterator to the first element.
        /// </summary>
        public virtual IEnumerator<Int32> GetEnumerator()
        {
            // Enumeration runs over this array through the shared array enumerator.
            return new NCollection_Array1Enum<Int32>(this);
        }

        /// <summary>
        /// Returns iterator to the first element.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        #endregion
        #region Interface(IEnumerable)
        /// <summary>
        /// <para>Returns iterator to the first element.</para>
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic interface forwards to the generic enumerator so both yield the same
            // items.
            return GetEnumerator1();
        }
        #endregion
    }



}
