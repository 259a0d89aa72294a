/*
 * Presents a native one-dimensional array of gp_Pnt as a Standard_Transient that implements
 * INCollection_Array1<gp_Pnt>, so it can be indexed and enumerated from managed code. Counts and
 * bounds are read straight from the native object at fixed offsets: the lower bound at 4, the
 * length at 8, a gp_Pnt pointer at 12 and a one-byte flag at 16. Element access and Resize go
 * through Module1 entries. First and Last build gp_Pnt wrappers directly from the pointer at 12,
 * and every member keeps the wrapper alive until its native access is done.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Occt
{
    public unsafe partial class TColgp_HArray1OfPnt : Standard_Transient, INCollection_Array1<gp_Pnt>
    {
        public TColgp_HArray1OfPnt(NativeHandles.NativeInit.InitMode init) : base(init) {}
        public static new unsafe Standard_Type type_descriptor {
            get {
                // Hides the inherited descriptor with the one aqxu returns, converted by _ToNET.
                return Module1._ToNET(Module1.aqxu());
            }
        }
        /// <summary>
        /// Null gives null. Otherwise the first non-null result from a registered subclass's IntPtr
        /// DownCast is returned. Note that the pointer is passed to those subclasses unadjusted,
        /// even though this type's own IntPtr overload shifts it.
        /// </summary>
        public static new unsafe TColgp_HArray1OfPnt DownCast(global::TColgp_HArray1OfPnt* val) {
            if(val == null)
            {
                return null;
            }
            System.Type thisType = typeof(TColgp_HArray1OfPnt);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[thisType])
                {
                    object _result = subclassType.InvokeMember("DownCast", 
                                (System.Reflection.BindingFlags.Static |
                                 System.Reflection.BindingFlags.Public |
                                 System.Reflection.BindingFlags.InvokeMethod),
                                null, null, new object[] {
                                    (System.IntPtr)(val)
                                });
                    if(_result != null)
                    {
                        return (TColgp_HArray1OfPnt)_result;
                    }
                }
            }
            return new TColgp_HArray1OfPnt(val);
        }
        public static new unsafe TColgp_HArray1OfPnt DownCast(System.IntPtr val) {
            // Unlike the other IntPtr overloads, a non-null address is moved back 20 bytes before
            // it is treated as the array, so an address of 1000 becomes 980. A zero address stays
            // zero, and the typed overload then returns null.
            return DownCast((global::TColgp_HArray1OfPnt*)((val.ToPointer() != null) ? ((IntPtr)(val.ToPointer()) - 20) : IntPtr.Zero));
        }
        public unsafe TColgp_Array1OfPnt Array1 {
            get {
                // Builds a TColgp_Array1OfPnt from this object's own native pointer, passing false
                // as the second argument.
                TColgp_Array1OfPnt returnVal = new TColgp_Array1OfPnt((NativeArrayElement*)Transient, false);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe int Size {
            get {
                // Size and Length read the same int at offset 8, so they always agree.
                int returnVal = *(int*) ((IntPtr)(Transient) + 8);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe int Length {
            get {
                int returnVal = *(int*) ((IntPtr)(Transient) + 8);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe bool IsEmpty {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // True exactly when the length int at offset 8 is zero.
                bool returnVal = *(int*) ((IntPtr)(Transient) + 8) == 0;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe int Lower {
            get {
                // Lower is stored directly at offset 4.
                int returnVal = *(int*) ((IntPtr)(Transient) + 4);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe int Upper {
            get {
                NativeArrayElement* temp = (NativeArrayElement*)Transient;
                // Derived rather than stored: Lower + Length - 1. Example: Lower 1 and Length 10
                // give 10; an empty array with Lower 1 gives 0, one below Lower.
                int returnVal = *(int*) ((IntPtr)(temp) + 4) + *(int*) ((IntPtr)(temp) + 8) - 1;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe bool IsDeletable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // Reads a single byte at offset 16, unlike the int fields, and treats any nonzero
                // value as true.
                bool returnVal = *(byte*) ((IntPtr)(Transient) + 16) != 0;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe gp_Pnt First {
            get {
                // Wraps the gp_Pnt that the pointer at offset 12 addresses, passing false to
                // _ToNET as the element accessors do.
                gp_Pnt returnVal = Module1._ToNET(*(global::gp_Pnt**) ((IntPtr)(Transient) + 12), false);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe gp_Pnt Last {
            get {
                NativeArrayElement* temp = (NativeArrayElement*)Transient;
                // Steps from the pointer at offset 12 by Length * 24 - 24 bytes, 24 bytes per
                // element. Example: Length 5 gives 96 bytes, the fifth element.
                gp_Pnt returnVal = Module1._ToNET((global::gp_Pnt*) ((IntPtr)(*(global::gp_Pnt**) ((IntPtr)(temp) + 12)) + *(int*) ((IntPtr)(temp) + 8) * 24 - 24), false);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public virtual unsafe gp_Pnt this[int theIndex] {
            get {
                // The getter wraps the pointer bpko returns for theIndex, passing false to _ToNET
                // as First and Last do.
                gp_Pnt returnVal = Module1._ToNET(Module1.bpko(((NativeArrayElement*)Transient), theIndex), false);
                System.GC.KeepAlive(this);
                return returnVal;
            }
            set {
                {
                    // Converts value with _ToCPP and hands it to bpkn for position theIndex.
                    Module1.bpkn(((NativeArrayElement*)Transient), theIndex, Module1._ToCPP(value));
                    System.GC.KeepAlive(this);
                }
            }
        }
        public virtual unsafe void Resize(int theLower, int theUpper, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theToCopyData) {
            // Forwards the new bounds and theToCopyData to bpkm. Lower, Upper, Length and Last
            // read the native fields fresh on each access, so they reflect the resize at once.
            Module1.bpkm(((NativeArrayElement*)Transient), theLower, theUpper, theToCopyData);
            System.GC.KeepAlive(this);
        }
        public virtual IEnumerator<gp_Pnt> GetEnumerator() {
            // Enumeration is delegated to NCollection_Array1Enum over this array; both non-generic
            // paths below end up here.
            return new NCollection_Array1Enum<gp_Pnt>(this);
        }
        public virtual IEnumerator GetEnumerator1() {
            // Lets the explicit IEnumerable implementation below reach the generic enumerator
            // through a virtual member.
            return GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator1();
        }
    }
}
