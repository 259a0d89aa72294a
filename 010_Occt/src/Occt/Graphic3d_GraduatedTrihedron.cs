/*
 * Converts between IntPtr and the native graduated-trihedron pointer and builds managed wrappers
 * around it, giving null for IntPtr.Zero instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class Graphic3d_GraduatedTrihedron : GraduatedTrihedronBase
    {
        public unsafe static global::Graphic3d_GraduatedTrihedron* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_GraduatedTrihedron*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The flag goes to the constructor unchanged; pass true only when the new wrapper should
        /// own the native object.
        /// </summary>
        public unsafe static Graphic3d_GraduatedTrihedron Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Graphic3d_GraduatedTrihedron result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Graphic3d_GraduatedTrihedron((global::Graphic3d_GraduatedTrihedron*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Uses the single-pointer constructor, so ownership is whatever that constructor sets.
        /// </summary>
        public unsafe static Graphic3d_GraduatedTrihedron Cast(IntPtr instance)
        {
            Graphic3d_GraduatedTrihedron result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Graphic3d_GraduatedTrihedron((global::Graphic3d_GraduatedTrihedron*)instance.ToPointer());
            }
            return result;
        }
        
        /// <summary>
        /// The clone holds the same native pointer and is created with false, so disposing the
        /// clone does not delete the object the original still points to.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_GraduatedTrihedron((global::Graphic3d_GraduatedTrihedron*)this.NativeInstance, false);
        }
    }
}
