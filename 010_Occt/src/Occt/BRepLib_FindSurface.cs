/*
 * Managed front end for a native BRepLib_FindSurface object, inheriting ownership and deletion
 * from NativeMemoryObject. The Init overloads pass a shape, converted by Module1._ToCPP, plus a
 * tolerance and two flags to a single native call, filling in defaults for omitted arguments.
 * Found, Tolerance, ToleranceReached and Existed each read one value back through their own
 * Module1 function. Every member ends with GC.KeepAlive, so the finalizer cannot free the native
 * object while a call on it is still running.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_FindSurface : NativeMemoryObject
    {
        /// <summary>
        /// Hides the base To with the same behavior: zero gives null, and anything else is
        /// reinterpreted as the typed pointer.
        /// </summary>
        public static unsafe new global::BRepLib_FindSurface * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_FindSurface *);
            }
            return (global::BRepLib_FindSurface *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null rather than a wrapper for a zero address. Otherwise the new wrapper owns
        /// the pointer only if deleteOnFinalize is true.
        /// </summary>
        public static unsafe BRepLib_FindSurface Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_FindSurface intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_FindSurface((global::BRepLib_FindSurface *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        /// <summary>
        /// Like the overload above but without an ownership argument; zero still gives null.
        /// </summary>
        public static unsafe BRepLib_FindSurface Cast(IntPtr instance)
        {
            BRepLib_FindSurface intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_FindSurface((global::BRepLib_FindSurface *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_FindSurface(NativeInstance, false);
        }

        
        /// <summary>
        /// Shortest form: passes Tol = -1 to Module1.btpk, with OnlyPlane and OnlyClosed both
        /// false.
        /// </summary>
        public unsafe void Init(TopoDS_Shape S)
        {
            global::BRepLib_FindSurface * intPtr = NativeInstance;
            global::TopoDS_Shape * intPtr1 = Module1._ToCPP(S);
            Module1.btpk(intPtr, intPtr1, -1, false, false);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Supplies Tol but still passes false for both OnlyPlane and OnlyClosed.
        /// </summary>
        public unsafe void Init(TopoDS_Shape S, double Tol)
        {
            global::BRepLib_FindSurface * intPtr = NativeInstance;
            global::TopoDS_Shape * intPtr1 = Module1._ToCPP(S);
            Module1.btpk(intPtr, intPtr1, Tol, false, false);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Only OnlyClosed is defaulted here, to false.
        /// </summary>
        public unsafe void Init(TopoDS_Shape S, double Tol, [MarshalAsAttribute(UnmanagedType.U1)] bool OnlyPlane)
        {
            global::BRepLib_FindSurface * intPtr = NativeInstance;
            global::TopoDS_Shape * intPtr1 = Module1._ToCPP(S);
            Module1.btpk(intPtr, intPtr1, Tol, OnlyPlane, false);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// All four values reach Module1.btpk unchanged. The shorter overloads are this call with
        /// defaults filled in.
        /// </summary>
        public unsafe void Init(TopoDS_Shape S, double Tol, [MarshalAsAttribute(UnmanagedType.U1)] bool OnlyPlane, [MarshalAsAttribute(UnmanagedType.U1)] bool OnlyClosed)
        {
            global::BRepLib_FindSurface * intPtr = NativeInstance;
            global::TopoDS_Shape * intPtr1 = Module1._ToCPP(S);
            Module1.btpk(intPtr, intPtr1, Tol, OnlyPlane, OnlyClosed);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Nothing is cached on the managed side, so each read calls Module1.btpq on the native
        /// object.
        /// </summary>
        public unsafe bool Found
        {
            [return:MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                global::BRepLib_FindSurface * nativeInstance = NativeInstance;
                bool flag = Module1.btpq(nativeInstance);
                GC.KeepAlive(this);
                return flag;
            }
        }
        public unsafe double Tolerance
        {
            get
            {
                global::BRepLib_FindSurface * nativeInstance = NativeInstance;
                double num = Module1.btpo(nativeInstance);
                GC.KeepAlive(this);
                return num;
            }
        }
        public unsafe double ToleranceReached
        {
            get
            {
                global::BRepLib_FindSurface * nativeInstance = NativeInstance;
                double num = Module1.btpn(nativeInstance);
                GC.KeepAlive(this);
                return num;
            }
        }
        public unsafe bool Existed
        {
            [return:MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                global::BRepLib_FindSurface * nativeInstance = NativeInstance;
                bool flag = Module1.btpm(nativeInstance);
                GC.KeepAlive(this);
                return flag;
            }
        }
    }
}
