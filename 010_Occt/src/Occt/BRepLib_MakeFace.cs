/*
 * Drives a native BRepLib_MakeFace builder. Init hands it an existing face, Add passes wires, and
 * Error and Face read the status and result. Managed arguments are unwrapped through their
 * NativeInstance pointers after an explicit null check, so a null argument fails in managed code
 * before any native call. Every member keeps the wrapper alive with GC.KeepAlive until its native
 * call returns.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_MakeFace : BRepLib_MakeShape
    {
        public static unsafe new global::BRepLib_MakeFace * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_MakeFace *);
            }
            return (global::BRepLib_MakeFace *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero maps to null. Otherwise deleteOnFinalize decides ownership of the new wrapper.
        /// </summary>
        public static unsafe BRepLib_MakeFace Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_MakeFace intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeFace((global::BRepLib_MakeFace *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        public static unsafe BRepLib_MakeFace Cast(IntPtr instance)
        {
            BRepLib_MakeFace intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeFace((global::BRepLib_MakeFace *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the native face builder but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_MakeFace(NativeInstance, false);
        }

        
        /// <summary>
        /// Throws NullReferenceException for a null F. Otherwise passes F's native face pointer to
        /// Module1.btqs.
        /// </summary>
        public unsafe void Init(TopoDS_Face F)
        {
            global::BRepLib_MakeFace * intPtr = NativeInstance;
            if (object.ReferenceEquals(null, F))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face * nativeInstance = F.NativeInstance;
            Module1.btqs(intPtr, nativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Each call forwards one wire to Module1.btqr; a null W throws before the call.
        /// </summary>
        public unsafe void Add(TopoDS_Wire W)
        {
            global::BRepLib_MakeFace * intPtr = NativeInstance;
            if (object.ReferenceEquals(null, W))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Wire * nativeInstance = W.NativeInstance;
            Module1.btqr(intPtr, nativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the native BRepLib_FaceError value from Module1.btqu without conversion.
        /// </summary>
        public unsafe global::BRepLib_FaceError Error
        {
            get
            {
                global::BRepLib_MakeFace * nativeInstance = NativeInstance;
                global::BRepLib_FaceError error = Module1.btqu(nativeInstance);
                GC.KeepAlive(this);
                return error;
            }
        }
        
        /// <summary>
        /// Builds a new TopoDS_Face around the Module1.btqt result on every read.
        /// </summary>
        public unsafe TopoDS_Face Face
        {
            get
            {
                global::BRepLib_MakeFace * nativeInstance = NativeInstance;
                TopoDS_Face face = new TopoDS_Face(Module1.btqt(nativeInstance));
                GC.KeepAlive(this);
                return face;
            }
        }
    }
}
