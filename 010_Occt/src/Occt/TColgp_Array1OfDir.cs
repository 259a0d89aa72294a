/*
 * These wrappers give managed access to a native one-dimensional array of gp_Dir, held either
 * directly (TColgp_Array1OfDir) or inside a transient handle object (TColgp_HArray1OfDir). They
 * read the same header offsets as the color arrays: lower bound at 4, length at 8, data pointer at
 * 12 and deletable byte at 16. Here the elements are 24 bytes apart. Element values cross the
 * boundary through Module1._ToNET when read and Module1._ToCPP when written, and indexing and
 * Resize call TColgp_Array1OfDir functions in Module1. The handle class applies the same reads and
 * calls to its Transient pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
#pragma warning disable 1591

namespace Occt
{
    public sealed partial class TColgp_Array1OfDir : NativeHandles.DirArray1Base, INCollection_Array1<gp_Dir>
    {
        public static unsafe global::NativeArrayHandle* To(IntPtr instancePtr)
        {
            return ((global::NativeArrayHandle*)(void*)(instancePtr == IntPtr.Zero ? IntPtr.Zero : instancePtr));
        }

        /// <summary>
        /// A zero address yields null; otherwise deleteOnFinalize is passed to the constructor.
        /// </summary>
        public static unsafe TColgp_Array1OfDir Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TColgp_Array1OfDir((global::NativeArrayHandle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe TColgp_Array1OfDir Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TColgp_Array1OfDir((global::NativeArrayHandle*)instance.ToPointer());
        }

        /// <summary>
        /// The clone holds the same native pointer, passed with false as the ownership argument, so
        /// the array data is shared rather than duplicated.
        /// </summary>
        public override unsafe object Clone()
        {
            global::NativeArrayHandle* instancePointer = NativeInstance;
            return new TColgp_Array1OfDir(instancePointer, false);
        }
        /// <summary>
        /// Size and Length read the count at offset 8 each time, so they reflect any Resize.
        /// </summary>
        public unsafe int Size { get { int result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        public unsafe int Length { get { int result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        public unsafe bool IsEmpty { get { var result = *(int*)((byte*)NativeInstance + 8) == 0; GC.KeepAlive(this); return result; } }

        public unsafe int Lower { get { int result = *(int*)((byte*)NativeInstance + 4); GC.KeepAlive(this); return result; } }

        /// <summary>
        /// Upper is Lower + Length - 1. For example, Lower 1 and Length 3 give 3.
        /// </summary>
        public unsafe int Upper { get { global::NativeArrayHandle* nativeInstance = NativeInstance; int result = *(int*)((byte*)nativeInstance + 4) + *(int*)((byte*)nativeInstance + 8) - 1; GC.KeepAlive(this); return result; } }

        public unsafe bool IsDeletable { get { var result = *((byte*)NativeInstance + 16) != 0; GC.KeepAlive(this); return result; } }
        public unsafe gp_Dir First
        {
            // Wraps the element at the data pointer (offset 12) in a managed gp_Dir that does not
            // own it; no bounds check is made.
            get { gp_Dir result = Module1._ToNET(*(global::gp_Dir**)((byte*)NativeInstance + 12), false); GC.KeepAlive(this); return result; }
        }
        public unsafe gp_Dir Last
        {
            // The address is data + Length*24 - 24. With Length 3 that is 48 bytes past the data
            // pointer. With Length 0 it falls before the data, so check IsEmpty first.
            get { global::NativeArrayHandle* nativeInstance = NativeInstance; gp_Dir result = Module1._ToNET((global::gp_Dir*)(*(byte**)((byte*)nativeInstance + 12) + *(int*)((byte*)nativeInstance + 8) * 24 - 24), false); GC.KeepAlive(this); return result; }
        }
        public unsafe gp_Dir this[int theIndex]
        {
            get { gp_Dir result = Module1._ToNET(Module1.TColgp_Array1OfDir_Value(NativeInstance, theIndex), false); GC.KeepAlive(this); return result; }
            // The managed direction is converted with Module1._ToCPP before SetValue, and theIndex
            // is passed unchanged.
            set { var theNativeItemPtr = Module1._ToCPP(value); Module1.TColgp_Array1OfDir_SetValue(NativeInstance, theIndex, theNativeItemPtr); GC.KeepAlive(this); }
        }
        public unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            var nativeInstance = NativeInstance;
            // The bounds go to native code as given, and nothing here is cached, so every later
            // read sees the new layout.
            Module1.TColgp_Array1OfDir_Resize(nativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public IEnumerator<gp_Dir> GetEnumerator()
        {
            return new NCollection_Array1Enum<gp_Dir>(this);
        }

        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Non-generic enumeration routes through GetEnumerator1 to the generic enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
    public partial class TColgp_HArray1OfDir : Standard_Transient, INCollection_Array1<gp_Dir>
    {
        public TColgp_HArray1OfDir(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        static public unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.TColgp_HArray1OfDir_TypeDescriptor()); }
        }

        /// <summary>
        /// This tries each registered subclass's DownCast by reflection and wraps the pointer as
        /// this type only if all of them return null.
        /// </summary>
        public static unsafe new TColgp_HArray1OfDir DownCast(global::TColgp_HArray1OfDir* val)
        {
            if (val == null)
                return null;
            object result;
            object[] param2;
            var argumentsType2 = typeof(TColgp_HArray1OfDir);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(argumentsType2))
            {
                using (var enumerator = Standard_Transient.classTree.subclassMap[argumentsType2].GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        do
                        {
                            var currentType1 = enumerator.Current;
                            param2 = new object[]
                                {
                                    new IntPtr(val)
                                };
                            result = currentType1.InvokeMember("DownCast",
                                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                                System.Reflection.BindingFlags.InvokeMethod, null, null, param2);
                            if (result != null)
                            {
                                return (TColgp_HArray1OfDir)result;
                            }
                        } while (enumerator.MoveNext());
                    }
                }
            }
            return new TColgp_HArray1OfDir(val);
        }

        /// <summary>
        /// A nonzero address is moved back 20 bytes before the pointer overload runs, and zero is
        /// kept as zero so the result is null.
        /// </summary>
        public static unsafe new TColgp_HArray1OfDir DownCast(IntPtr val)
        {
            global::TColgp_HArray1OfDir* pointer;
            if (val.ToPointer() == (void*)IntPtr.Zero)
                pointer = (global::TColgp_HArray1OfDir*)IntPtr.Zero;
            else
                pointer = (global::TColgp_HArray1OfDir*)((byte*)val.ToPointer() - 20);
            return DownCast(pointer);
        }

        public unsafe TColgp_Array1OfDir Array1
        {
            get
            {
                // Transient is reinterpreted as the array handle, with false where Cast passes
                // deleteOnFinalize.
                var result = new TColgp_Array1OfDir((global::NativeArrayHandle*)Transient, false);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// These members use the same offsets as the plain array, applied to Transient, and are
        /// virtual so derived handle types can override them.
        /// </summary>
        public virtual unsafe int Size { get { int result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        public virtual unsafe int Length { get { int result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        public virtual unsafe bool IsEmpty { get { var result = *(int*)((byte*)Transient + 8) == 0; GC.KeepAlive(this); return result; } }

        public virtual unsafe int Lower { get { int result = *(int*)((byte*)Transient + 4); GC.KeepAlive(this); return result; } }

        public virtual unsafe int Upper { get { var nativeInstance = (global::NativeArrayHandle*)Transient; int result = *(int*)((byte*)nativeInstance + 4) + *(int*)((byte*)nativeInstance + 8) - 1; GC.KeepAlive(this); return result; } }

        public virtual unsafe bool IsDeletable { get { var result = *((byte*)Transient + 16) != 0; GC.KeepAlive(this); return result; } }

        public virtual unsafe gp_Dir First
        {
            get
            {
                // This reads the data pointer at offset 12 without checking that the array is
                // non-empty.
                var result = Module1._ToNET(*(global::gp_Dir**)((byte*)Transient + 12), false);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe gp_Dir Last
        {
            get
            {
                var nativeInstance = (global::NativeArrayHandle*)Transient;
                // The address is data + Length*24 - 24, the last element, which assumes Length is
                // at least 1.
                var result = Module1._ToNET((global::gp_Dir*)(*(byte**)((byte*)nativeInstance + 12) + *(int*)((byte*)nativeInstance + 8) * 24 - 24), false);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe gp_Dir this[int theIndex]
        {
            get
            {
                // The plain array's Module1 accessors are reused by casting Transient to the array
                // handle type.
                var result = Module1._ToNET(Module1.TColgp_Array1OfDir_Value((global::NativeArrayHandle*)Transient, theIndex), false);
                GC.KeepAlive(this);
                return result;
            }
            set { var theNativeItemPtr = Module1._ToCPP(value); Module1.TColgp_Array1OfDir_SetValue((global::NativeArrayHandle*)Transient, theIndex, theNativeItemPtr); GC.KeepAlive(this); }
        }
        public virtual unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            var nativeInstance = (global::NativeArrayHandle*)Transient;
            // This resizes the handle's storage through the same native function as the plain
            // array.
            Module1.TColgp_Array1OfDir_Resize(nativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public virtual IEnumerator<gp_Dir> GetEnumerator()
        {
            return new NCollection_Array1Enum<gp_Dir>(this);
        }

        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
