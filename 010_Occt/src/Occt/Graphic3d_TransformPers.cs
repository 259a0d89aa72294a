/*
 * Wraps a native persistence object whose mode flags are stored as an int at byte offset 8.
 * Instance queries read that int directly, while the static overloads apply the same kind of test
 * to a mode value passed in and need no native object. Setters and the Corner2d property go
 * through Module1 calls instead of writing memory. DownCast maps a raw pointer to the most
 * specific registered subclass wrapper, and each member keeps the wrapper alive until its native
 * access ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
    public partial class Graphic3d_TransformPers : Standard_Transient
    {
        
        /// <summary>
        /// Upcasts the native pointer for the base constructor, so the wrapper and its base share
        /// one address.
        /// </summary>
        public unsafe Graphic3d_TransformPers(global::Graphic3d_TransformPers* instance)
            : base((global::Standard_Transient*) instance )
        {

        }

        public Graphic3d_TransformPers(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqhg());
            }
        }

        /// <summary>
        /// Null yields null. Otherwise each registered subclass's public static DownCast is tried
        /// in map order through reflection, and the first non-null result is returned. A plain
        /// Graphic3d_TransformPers is the fallback.
        /// </summary>
        public static unsafe new Graphic3d_TransformPers DownCast(global::Graphic3d_TransformPers* val)
        {
            if (val == null)
            {
                return null;
            }

            Type type = typeof(Graphic3d_TransformPers);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    object result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (Graphic3d_TransformPers) result;
                    }
                }
            }

            return new Graphic3d_TransformPers(val);
        }

        public static unsafe new Graphic3d_TransformPers DownCast(IntPtr val)
        {
            return Graphic3d_TransformPers.DownCast((global::Graphic3d_TransformPers*) ((void*) val));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsZoomOrRotate()
        {
            global::Graphic3d_TransformPers* transient = this.Transient;
            // Bitwise-ANDs the stored flags with 10 and reports true when any of those bits is
            // set.
            bool result = ((*(int*) ((IntPtr) transient + 8)) & 10) != 0;
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsZoomOrRotate(Graphic3d_TransModeFlags theMode)
        {
            // Masks the given mode and compares the result with Graphic3d_TMF_None, so any overlap
            // with the zoom-rotate flags gives true.
            return (theMode & Graphic3d_TransModeFlags.Graphic3d_TMF_ZoomRotatePers) != Graphic3d_TransModeFlags.Graphic3d_TMF_None;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsTrihedronOr2d()
        {
            global::Graphic3d_TransformPers* transient = this.Transient;
            // Uses the same stored int as Mode and tests it against the trihedron and 2d flags
            // together; either one being set is enough.
            bool result = ((*(int*) ((IntPtr) transient + 8)) & (int) (Graphic3d_TransModeFlags.Graphic3d_TMF_TriedronPers | Graphic3d_TransModeFlags.Graphic3d_TMF_2d)) != 0;
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsTrihedronOr2d(Graphic3d_TransModeFlags theMode)
        {
            return (theMode & (Graphic3d_TransModeFlags.Graphic3d_TMF_TriedronPers | Graphic3d_TransModeFlags.Graphic3d_TMF_2d)) != Graphic3d_TransModeFlags.Graphic3d_TMF_None;
        }

        /// <summary>
        /// Mode and Flags read the same int at offset 8 and return identical values. The int is
        /// cast without checking that it is a valid combination.
        /// </summary>
        public unsafe Graphic3d_TransModeFlags Mode
        {
            get
            {
                global::Graphic3d_TransformPers* transient = this.Transient;
                int mode = *(int*) ((IntPtr) transient + 8);
                GC.KeepAlive(this);
                return (Graphic3d_TransModeFlags) mode;
            }
        }

        public unsafe Graphic3d_TransModeFlags Flags
        {
            get
            {
                global::Graphic3d_TransformPers* transient = this.Transient;
                int flags = *(int*) ((IntPtr) transient + 8);
                GC.KeepAlive(this);
                return (Graphic3d_TransModeFlags) flags;
            }
        }

        /// <summary>
        /// A null offset raises NullReferenceException before any native call, leaving the
        /// persistence unchanged. Otherwise the offset's native data, the mode and the corner go to
        /// Module1.bxhj.
        /// </summary>
        public unsafe void SetPersistence(Graphic3d_TransModeFlags theMode, Aspect_TypeOfTriedronPosition theCorner, Graphic3d_Vec2i theOffset)
        {
            global::Graphic3d_TransformPers* transient = this.Transient;
            if (object.ReferenceEquals(theOffset, null))
            {
                throw new NullReferenceException();
            }

            global::NativeVec2iData* offset = theOffset.NativeInstance;
            Module1.bxhj(transient, (global::Graphic3d_TransModeFlags) theMode, (global::Aspect_TypeOfTriedronPosition) theCorner, offset);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This overload takes an anchor point instead of a corner and offset. The point is
        /// converted with Module1._ToCPP and passed with the mode to the same Module1.bxhj name.
        /// </summary>
        public unsafe void SetPersistence(Graphic3d_TransModeFlags theMode, gp_Pnt thePnt)
        {
            global::Graphic3d_TransformPers* transient = this.Transient;
            global::gp_Pnt* point = Module1._ToCPP(thePnt);
            Module1.bxhj(transient, (global::Graphic3d_TransModeFlags) theMode, point);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Unlike the flag members, the corner is not read from a fixed offset; it is fetched
        /// through Module1.bppu and stored through Module1.bppv.
        /// </summary>
        public unsafe Aspect_TypeOfTriedronPosition Corner2d
        {
            get
            {
                global::Graphic3d_TransformPers* transient = this.Transient;
                global::Aspect_TypeOfTriedronPosition corner = Module1.bppu(transient);
                GC.KeepAlive(this);
                return (Aspect_TypeOfTriedronPosition) corner;
            }
            set
            {
                global::Graphic3d_TransformPers* transient = this.Transient;
                Module1.bppv(transient, (global::Aspect_TypeOfTriedronPosition) value);
                GC.KeepAlive(this);
            }
        }


    }
}
