/*
 * Wraps a handle-managed array of 2D curves and reads its header through the Transient pointer,
 * using the same offsets as the plain array wrappers: lower bound at 4, length at 8, slot block at
 * 12 and deletable flag at 16. Each slot holds a 32-bit curve address that Module1._ToNET turns
 * into a managed Geom2d_Curve. DownCast tries the subtypes registered in classTree.subclassMap
 * through reflection, and falls back to wrapping the pointer as this exact type. The IntPtr
 * overload moves the address back 20 bytes before dispatching.
 */
namespace Occt {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Reflection;
    using NativeHandles;
    
    
    public  partial class TColGeom2d_HArray1OfCurve : Standard_Transient, INCollection_Array1<Geom2d_Curve>
    { 
        /// <summary>
        /// Creates a .NET wrapper for a TColGeom2d_HArray1OfCurve, initializing it with the given <see cref="NativeHandles.NativeInit.InitMode"/> mode.
        /// </summary>
        public TColGeom2d_HArray1OfCurve(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Converts the native descriptor to a managed Standard_Type on each access; the
                // result is not cached.
                return Module1._ToNET(Module1.bdcg());
            }
        }
        
        public static unsafe TColGeom2d_HArray1OfCurve DownCast(global::TColGeom2d_HArray1OfCurve* val)
        {
            // A null native pointer returns null without consulting the subclass map.
            if(val == null)
            {
                return null;
            }
            object result; object[] parms;
            Type type = typeof(TColGeom2d_HArray1OfCurve);
            // Subtypes are tried in the map's order, and the first non-null result wins. When the
            // map has no entry, or no subtype accepts the pointer, execution falls through to the
            // plain wrapper below.
            if (classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subType in classTree.subclassMap[type])
                {
                    parms = new object[1];
                    IntPtr parm1 = new IntPtr(val);
                    parms[0] = parm1;
                    // The binding flags select a public static DownCast that accepts the single
                    // IntPtr argument. Exceptions thrown inside it arrive wrapped in
                    // TargetInvocationException.
                    result = subType.InvokeMember("DownCast",
                                                  BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parms);
                    if (result != null)
                    {
                        return (TColGeom2d_HArray1OfCurve)result;
                    }
                }
            }
            // Reached only after every registered subtype returned null, or when none is
            // registered.
            return new TColGeom2d_HArray1OfCurve(val);
        }

        public static unsafe TColGeom2d_HArray1OfCurve DownCast(IntPtr val)
        {
            void* pval = val.ToPointer();
            global::TColGeom2d_HArray1OfCurve* pNative = null;
            if (pval != null)
            {
                // The address is moved back 20 bytes. For example, 0x1014 becomes 0x1000. A zero
                // IntPtr leaves pNative null, so the call below returns null.
                pNative = (global::TColGeom2d_HArray1OfCurve*)((byte*)pval - 20);
            }
            return DownCast(pNative);
        }

        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Array1() const
        /// </summary>
        public unsafe Occt.TColGeom2d_Array1OfCurve Array1
        {
            get
            {
                // Reinterprets Transient as the array structure in a non-owning wrapper, so it
                // stays valid only while this object lives.
                global::Occt.TColGeom2d_Array1OfCurve ret = new global::Occt.TColGeom2d_Array1OfCurve((global::NativeCurveArray*)Transient, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Size() const
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                // Size and Length share the 32-bit count at offset 8.
                int ret = *(int*)((byte*)Transient+8);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Length() const
        /// </summary>
        public virtual unsafe int Length
        {
            get
            {
                int ret = *(int*)((byte*)Transient+8);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::IsEmpty() const
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // True only when the stored count is exactly 0.
                bool ret = *(int*)((byte*)Transient+8) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Lower() const
        /// </summary>
        public virtual unsafe int Lower
        {
            get
            {
                // Lower bound stored at offset 4.
                int ret = *(int*)((byte*)Transient+4);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Upper() const
        /// </summary>
        public virtual unsafe int Upper
        {
            get
            {
                global::NativeCurveArray* __nativeThis = (global::NativeCurveArray*)Transient;
                // Lower + Length - 1. For example, lower 1 and length 4 give 4.
                int ret = *(int*)((byte*)__nativeThis+4)+*(int*)((byte*)__nativeThis+8)-1;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::IsDeletable() const
        /// </summary>
        public virtual unsafe bool IsDeletable
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // Any nonzero byte at offset 16 counts as true.
                bool ret = *(byte*)((byte*)Transient+16) != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::First() const
        /// </summary>
        public virtual unsafe Geom2d_Curve First
        {
            get
            {
                // Two reads happen here: first the slot block address at offset 12, then the
                // 32-bit curve address in its first slot. That curve address is what _ToNET
                // converts.
                global::Occt.Geom2d_Curve ret = Module1._ToNET((global::Geom2d_Curve*)*(int*)(*(int*)((byte*)Transient+12)));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Last() const
        /// </summary>
        public virtual unsafe Geom2d_Curve Last
        {
            get
            {
                global::NativeCurveArray* __nativeThis = (global::NativeCurveArray*)Transient;
                // The last slot is at block + length * 4 - 4, using 4-byte slots. For example,
                // length 3 reads the slot at block + 8.
                global::Occt.Geom2d_Curve ret = Module1._ToNET((global::Geom2d_Curve*)*(int*)(*(int*)((byte*)__nativeThis+8)*4+*(int*)((byte*)__nativeThis+12)-4));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Value() const
        /// </summary>
        public virtual unsafe Geom2d_Curve this[int theIndex]
        {
            get
            {
                // The index goes to Module1.bwox unchanged, and the returned curve pointer is
                // converted by _ToNET.
                global::Occt.Geom2d_Curve ret = Module1._ToNET(Module1.bwox((global::NativeCurveArray*)Transient, theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// TColGeom2d_HArray1OfCurve::Resize(Int, Int, Bool)
        /// </summary>
        public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs (UnmanagedType.U1)] bool theToCopyData)
        {
            // Bounds and the copy flag go straight to Module1.bwov with the Transient pointer
            // reinterpreted as the array.
            Module1.bwov((global::NativeCurveArray*)Transient, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public virtual IEnumerator<Geom2d_Curve> GetEnumerator()
        {
            // The enumerator reads through this wrapper's accessors.
            return new NCollection_Array1Enum<Geom2d_Curve>(this);
        }
        
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        /// <summary>
        /// The non-generic interface goes through GetEnumerator1, so an override of either method
        /// also affects foreach over IEnumerable.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
