/*
 * These wrappers give managed access to a native one-dimensional color array, held either directly
 * (Quantity_Array1OfColor) or inside a transient handle object (Quantity_HArray1OfColor). Header
 * values are read straight from memory at fixed offsets from the native pointer: lower bound at 4,
 * length at 8, element data pointer at 12 and a deletable flag byte at 16, with elements 12 bytes
 * apart. Indexed reads and writes and Resize go through Module1 functions, and both classes
 * enumerate with NCollection_Array1Enum. The handle class applies the same offsets and the same
 * Module1 array functions to its Transient pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
#pragma warning disable 1591

namespace Occt
{
    public sealed partial class Quantity_Array1OfColor : NativeHandles.NativeArrayBase, INCollection_Array1<Quantity_Color>
    {
        /// <summary>
        /// Zero becomes a null pointer; other values are reinterpreted unchanged.
        /// </summary>
        public static unsafe global::NativeObjectHandle* To(IntPtr instancePtr)
        {
            return ((global::NativeObjectHandle*)(void*)(instancePtr == IntPtr.Zero ? IntPtr.Zero : instancePtr));
        }

        /// <summary>
        /// A zero address yields null instead of a wrapper around a null pointer, and
        /// deleteOnFinalize is passed through to the constructor.
        /// </summary>
        public static unsafe Quantity_Array1OfColor Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Quantity_Array1OfColor((global::NativeObjectHandle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Quantity_Array1OfColor Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Quantity_Array1OfColor((global::NativeObjectHandle*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer rather than copying the data. The clone
        /// does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            global::NativeObjectHandle* instancePointer = NativeInstance;
            return new Quantity_Array1OfColor(instancePointer, false);
        }
        /// <summary>
        /// Size and Length read the same 32-bit count at offset 8 and are recomputed on every call,
        /// so they reflect any Resize.
        /// </summary>
        public unsafe int Size { get { int result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        public unsafe int Length { get { int result = *(int*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return result; } }

        public unsafe bool IsEmpty { get { var result = *(int*)((byte*)NativeInstance + 8) == 0; GC.KeepAlive(this); return result; } }

        /// <summary>
        /// The lower bound is stored at offset 4.
        /// </summary>
        public unsafe int Lower { get { int result = *(int*)((byte*)NativeInstance + 4); GC.KeepAlive(this); return result; } }

        /// <summary>
        /// Upper is Lower + Length - 1. For example, Lower 1 and Length 5 give 5, and an empty
        /// array with Lower 1 gives 0.
        /// </summary>
        public unsafe int Upper { get { global::NativeObjectHandle* nativeInstance = NativeInstance; int result = *(int*)((byte*)nativeInstance + 4) + *(int*)((byte*)nativeInstance + 8) - 1; GC.KeepAlive(this); return result; } }

        /// <summary>
        /// The flag is a single byte at offset 16, and any nonzero value means true.
        /// </summary>
        public unsafe bool IsDeletable { get { var result = *((byte*)NativeInstance + 16) != 0; GC.KeepAlive(this); return result; } }
        public unsafe Quantity_Color First
        {
            // This follows the data pointer at offset 12 and wraps that address. It makes no
            // emptiness check.
            get { Quantity_Color result = new Quantity_Color(*(global::Quantity_Color**)((byte*)NativeInstance + 12), false); GC.KeepAlive(this); return result; }
        }
        public unsafe Quantity_Color Last
        {
            // The address is data + Length*12 - 12, the last element. With Length 4 that is 36
            // bytes past the data pointer. With Length 0 the address falls before the data, so
            // check IsEmpty first.
            get { global::NativeObjectHandle* nativeInstance = NativeInstance; Quantity_Color result = new Quantity_Color((global::Quantity_Color*)(*(byte**)((byte*)nativeInstance + 12) + *(int*)((byte*)nativeInstance + 8) * 12 - 12), false); GC.KeepAlive(this); return result; }
        }
        public unsafe Quantity_Color this[int theIndex]
        {
            // theIndex goes to Module1 unchanged and is not shifted to a zero base here.
            get { Quantity_Color result = new Quantity_Color(Module1.Quantity_Array1OfColor_Value(NativeInstance, theIndex), false); GC.KeepAlive(this); return result; }
            set { Module1.Quantity_Array1OfColor_SetValue(NativeInstance, theIndex, value.NativeInstance); GC.KeepAlive(this); }
        }
        /// <summary>
        /// The arguments are forwarded as given. Because no header value is cached, every property
        /// afterwards reads the resized layout.
        /// </summary>
        public unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            var nativeInstance = NativeInstance;
            Module1.Quantity_Array1OfColor_Resize(nativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public IEnumerator<Quantity_Color> GetEnumerator()
        {
            return new NCollection_Array1Enum<Quantity_Color>(this);
        }

        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Non-generic enumeration goes through GetEnumerator1 to the same generic enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
    public partial class Quantity_HArray1OfColor : Standard_Transient, INCollection_Array1<Quantity_Color>
    {
        public Quantity_HArray1OfColor(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        static public unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.Quantity_HArray1OfColor_TypeDescriptor()); }
        }

        /// <summary>
        /// This follows the same subclass-first reflection lookup as the other DownCast overloads,
        /// falling back to a plain Quantity_HArray1OfColor wrapper.
        /// </summary>
        public static unsafe new Quantity_HArray1OfColor DownCast(global::Quantity_HArray1OfColor* val)
        {
            if (val == null)
                return null;
            object result;
            object[] param2;
            var argumentsType2 = typeof(Quantity_HArray1OfColor);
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
                                return (Quantity_HArray1OfColor)result;
                            }
                        } while (enumerator.MoveNext());
                    }
                }
            }
            return new Quantity_HArray1OfColor(val);
        }

        /// <summary>
        /// A nonzero address is moved back 20 bytes before the pointer overload runs. Zero stays
        /// zero, so it still yields null rather than a shifted invalid address.
        /// </summary>
        public static unsafe new Quantity_HArray1OfColor DownCast(IntPtr val)
        {
            global::Quantity_HArray1OfColor* pointer;
            if (val.ToPointer() == (void*)IntPtr.Zero)
                pointer = (global::Quantity_HArray1OfColor*)IntPtr.Zero;
            else
                pointer = (global::Quantity_HArray1OfColor*)((byte*)val.ToPointer() - 20);
            return DownCast(pointer);
        }

        /// <summary>
        /// Transient is reinterpreted as the array handle, with false in the position where Cast
        /// passes deleteOnFinalize.
        /// </summary>
        public unsafe Quantity_Array1OfColor Array1
        {
            get
            {
                var result = new Quantity_Array1OfColor((global::NativeObjectHandle*)Transient, false);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// These members read the same offsets as Quantity_Array1OfColor, but from Transient
        /// directly. They are virtual here so derived handle types can override them.
        /// </summary>
        public virtual unsafe int Size { get { int result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        public virtual unsafe int Length { get { int result = *(int*)((byte*)Transient + 8); GC.KeepAlive(this); return result; } }

        public virtual unsafe bool IsEmpty { get { var result = *(int*)((byte*)Transient + 8) == 0; GC.KeepAlive(this); return result; } }

        public virtual unsafe int Lower { get { int result = *(int*)((byte*)Transient + 4); GC.KeepAlive(this); return result; } }

        /// <summary>
        /// The formula is Lower + Length - 1, as in the plain array. For example, Lower 0 and
        /// Length 3 give 2.
        /// </summary>
        public virtual unsafe int Upper { get { var nativeInstance = (global::NativeObjectHandle*)Transient; int result = *(int*)((byte*)nativeInstance + 4) + *(int*)((byte*)nativeInstance + 8) - 1; GC.KeepAlive(this); return result; } }

        public virtual unsafe bool IsDeletable { get { var result = *((byte*)Transient + 16) != 0; GC.KeepAlive(this); return result; } }

        public virtual unsafe Quantity_Color First
        {
            get
            {
                var result = new Quantity_Color(*(global::Quantity_Color**)((byte*)Transient + 12), false);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe Quantity_Color Last
        {
            get
            {
                var nativeInstance = (global::NativeObjectHandle*)Transient;
                // As in the plain array, the address is data + Length*12 - 12 and assumes the
                // array is not empty.
                var result = new Quantity_Color((global::Quantity_Color*)(*(byte**)((byte*)nativeInstance + 12) + *(int*)((byte*)nativeInstance + 8) * 12 - 12), false);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe Quantity_Color this[int theIndex]
        {
            get
            {
                // The plain array's Module1 accessor is reused by casting Transient to the array
                // handle type.
                var result = new Quantity_Color(Module1.Quantity_Array1OfColor_Value((global::NativeObjectHandle*)Transient, theIndex), false);
                GC.KeepAlive(this);
                return result;
            }
            set { Module1.Quantity_Array1OfColor_SetValue((global::NativeObjectHandle*)Transient, theIndex, value.NativeInstance); GC.KeepAlive(this); }
        }
        public virtual unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            var nativeInstance = (global::NativeObjectHandle*)Transient;
            // This resizes through the same native function as the plain array, applied to the
            // handle's storage.
            Module1.Quantity_Array1OfColor_Resize(nativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public virtual IEnumerator<Quantity_Color> GetEnumerator()
        {
            return new NCollection_Array1Enum<Quantity_Color>(this);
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
