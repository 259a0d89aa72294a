/*
 * Wraps a native array object that is reached through the Transient pointer of the
 * Standard_Transient base. Its array properties reinterpret that pointer as the array struct and
 * read the same fixed offsets as TColGeom2d_Array1OfBSplineCurve, so both classes agree on the
 * layout. Array1 hands out a non-owning plain-array wrapper over that same memory. DownCast turns
 * a raw pointer into a managed wrapper: it first asks each registered subclass, through
 * reflection, for a match and falls back to this type. The array members are virtual, so a
 * subclass can replace any of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class TColGeom2d_HArray1OfBSplineCurve : Standard_Transient, INCollection_Array1<Geom2d_BSplineCurve>
    {
        /// <summary>
        /// Passes the init mode straight to the Standard_Transient constructor; no native pointer
        /// is given here.
        /// </summary>
        public TColGeom2d_HArray1OfBSplineCurve(global::NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Every read calls Module1.bbuy again and converts the result with Module1._ToNET;
                // nothing is cached.
                return Module1._ToNET(Module1.bbuy());
            }
        }

        public static unsafe TColGeom2d_HArray1OfBSplineCurve DownCast(global::TColGeom2d_HArray1OfBSplineCurve* val)
        {
            // A null pointer gives null rather than a wrapper, so callers must check the result.
            if (val == null)
            {
                return null;
            }
            Type __classType0 = typeof(TColGeom2d_HArray1OfBSplineCurve);
            // Only types registered under this type in Standard_Transient.classTree.subclassMap
            // are tried. Without an entry the loop is skipped and a wrapper of this exact type is
            // built.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__classType0))
            {
                foreach (Type __type0 in ((IEnumerable<Type>)Standard_Transient.classTree.subclassMap[__classType0]))
                {
                    // Each candidate's public static DownCast is invoked with the pointer passed
                    // as an IntPtr argument. The first non-null result wins, so the enumeration
                    // order decides between candidates that both accept the pointer.
                    object __result1 = __type0.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder)null, (object)null, new object[1]
                    {
                        (object)(IntPtr)((void*)val)
                    });
                    if (__result1 != null)
                    {
                        // The cast requires each registered subclass's DownCast to return this
                        // type or a subclass of it.
                        return (TColGeom2d_HArray1OfBSplineCurve)__result1;
                    }
                }
            }
            // Fallback wrapper of this exact type over the same pointer.
            return new TColGeom2d_HArray1OfBSplineCurve(val);
        }

        public static unsafe TColGeom2d_HArray1OfBSplineCurve DownCast(IntPtr val)
        {
            void* __objectPointer0 = val.ToPointer();
            IntPtr instancePtr;
            if (__objectPointer0 != null)
            {
                // The address is moved back by 20 bytes before the typed DownCast, so 120 becomes
                // 100. This overload therefore expects an address 20 bytes past the start of the
                // object.
                instancePtr = (IntPtr)((byte*)__objectPointer0 - 20);
            }
            else
            {
                // Zero stays zero, so the typed overload returns null instead of receiving a
                // shifted address.
                instancePtr = IntPtr.Zero;
            }
            return TColGeom2d_HArray1OfBSplineCurve.DownCast((global::TColGeom2d_HArray1OfBSplineCurve*)((IntPtr)((void*)instancePtr)).ToPointer());
        }

        public unsafe TColGeom2d_Array1OfBSplineCurve Array1
        {
            get
            {
                // The Transient pointer itself is reinterpreted as the array struct. The view does
                // not own that memory, so it must not be used after this object releases it.
                TColGeom2d_Array1OfBSplineCurve __result0 = new TColGeom2d_Array1OfBSplineCurve((NativeArray1OfBSplineCurve2d*)this.Transient, false);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe int Size
        {
            get
            {
                // Same layout as TColGeom2d_Array1OfBSplineCurve: the int at +8 is the length, and
                // Length reads it too.
                int __result0 = *(int*)((long)this.Transient + 8L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                int __result0 = *(int*)((long)this.Transient + 8L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // True only when the length field is 0.
                bool __result0 = *(int*)((long)this.Transient + 8L) == 0;
                GC.KeepAlive((object)this);
                return (__result0 ? 1 : 0) != 0;
            }
        }

        public virtual unsafe int Lower
        {
            get
            {
                // The lower bound is the int at +4.
                int __result0 = *(int*)((long)this.Transient + 4L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe int Upper
        {
            get
            {
                NativeArray1OfBSplineCurve2d* __instance0 = (NativeArray1OfBSplineCurve2d*)this.Transient;
                // Lower + length - 1: lower 1 and length 4 give 4, and an empty array with lower 1
                // gives 0.
                int __result0 = *(int*)((long)__instance0 + 4L) + *(int*)((long)__instance0 + 8L) - 1;
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Any nonzero byte at +16 reads as true.
                bool __result0 = *(byte*)((long)this.Transient + 16L) != (byte)0;
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe Geom2d_BSplineCurve First
        {
            get
            {
                // The int at +12 is used as the first element's address, so the array must not be
                // empty.
                Geom2d_BSplineCurve __result0 = Module1._ToNET((global::opencascade.NativeGeom2dBSplineCurveHandle*)(*(int*)((long)this.Transient + 12L)));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe Geom2d_BSplineCurve Last
        {
            get
            {
                NativeArray1OfBSplineCurve2d* __instance0 = (NativeArray1OfBSplineCurve2d*)this.Transient;
                // Elements are 4 bytes apart, so the last one sits at first + 4 * length - 4. A
                // first slot at 2000 with length 2 gives 2004.
                Geom2d_BSplineCurve __result0 = Module1._ToNET((global::opencascade.NativeGeom2dBSplineCurveHandle*)(*(int*)((long)__instance0 + 8L) * 4 + *(int*)((long)__instance0 + 12L) - 4));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe Geom2d_BSplineCurve this[int theIndex]
        {
            get
            {
                // theIndex reaches Module1.bvyr unchanged, and no bounds check is made here.
                Geom2d_BSplineCurve __result0 = Module1._ToNET(Module1.bvyr((NativeArray1OfBSplineCurve2d*)this.Transient, theIndex));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.I1)] bool theToCopyData)
        {
            // Module1.bvyp receives the reinterpreted array pointer. Later property reads go back
            // to the native fields, since nothing is cached here.
            Module1.bvyp((NativeArray1OfBSplineCurve2d*)this.Transient, theLower, theUpper, theToCopyData);
            GC.KeepAlive((object)this);
        }

        public virtual IEnumerator<Geom2d_BSplineCurve> GetEnumerator()
        {
            // Iteration runs through NCollection_Array1Enum over this object's INCollection_Array1
            // members, so overrides of those members change what is enumerated.
            return (IEnumerator<Geom2d_BSplineCurve>)new NCollection_Array1Enum<Geom2d_BSplineCurve>((INCollection_Array1<Geom2d_BSplineCurve>)this);
        }

        public virtual IEnumerator GetEnumerator1()
        {
            // Non-generic form used by the explicit IEnumerable.GetEnumerator; it returns the same
            // generic enumerator.
            return (IEnumerator)this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

    }
}
