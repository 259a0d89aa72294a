/*
 * Reads and writes fields of a native XCAFView_Object directly at fixed byte offsets from the
 * Transient pointer, and hands the GDT point calls to Module1 functions. Each clipping plane pairs
 * a distance double with a flag byte: setting the distance also sets the flag to 1, the Unset
 * method only zeroes the flag, and Has...Clipping reads the flag alone. Every accessor ends with
 * GC.KeepAlive so the wrapper stays reachable until the native access completes. DownCast follows
 * the same registered-subclass lookup as the other wrappers.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class XCAFView_Object : Standard_Transient
    {
        public unsafe XCAFView_Object(global::XCAFView_Object* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public XCAFView_Object(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdwr());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise registered subclasses are tried in turn through their
        /// static DownCast(IntPtr), and the first non-null result is returned; failing that, a
        /// plain XCAFView_Object wraps the pointer.
        /// </summary>
        public new static unsafe XCAFView_Object DownCast(global::XCAFView_Object* val)
        {
            if (val == null)
                return null;
            System.Type index = typeof (XCAFView_Object);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (System.Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XCAFView_Object) obj;
                }
            }

            return new XCAFView_Object(val);
        }

        /// <summary>
        /// Zero turns into a null pointer and therefore returns null.
        /// </summary>
        public new static unsafe XCAFView_Object DownCast(IntPtr val)
        {
            return XCAFView_Object.DownCast((global::XCAFView_Object*) val.ToPointer());
        }

        /// <summary>
        /// A 32-bit int at offset 12, cast to the enum unchanged, so a value matching no declared
        /// member comes back unnamed.
        /// </summary>
        public unsafe XCAFView_ProjectionType Type
        {
            get
            {
                int num = *(int*) ((long) this.Transient + 12L);
                GC.KeepAlive((object) this);
                return (XCAFView_ProjectionType) num;
            }
            set
            {
                *(int*) ((long) this.Transient + 12L) = (int) value;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// An 8-byte double at offset 88, written without any validation.
        /// </summary>
        public unsafe double ZoomFactor
        {
            get
            {
                double num = *(double*) ((long) this.Transient + 88L);
                GC.KeepAlive((object) this);
                return num;
            }
            set
            {
                *(double*) ((long) this.Transient + 88L) = value;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// Offset 96, directly after ZoomFactor's double.
        /// </summary>
        public unsafe double WindowHorizontalSize
        {
            get
            {
                double num = *(double*) ((long) this.Transient + 96L);
                GC.KeepAlive((object) this);
                return num;
            }
            set
            {
                *(double*) ((long) this.Transient + 96L) = value;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// Offset 104, following the horizontal size.
        /// </summary>
        public unsafe double WindowVerticalSize
        {
            get
            {
                double num = *(double*) ((long) this.Transient + 104L);
                GC.KeepAlive((object) this);
                return num;
            }
            set
            {
                *(double*) ((long) this.Transient + 104L) = value;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// Zeroes flag byte 116 only; the distance at 120 keeps its previous value.
        /// </summary>
        public unsafe void UnsetFrontPlaneClipping()
        {
            *(sbyte*) ((long) this.Transient + 116L) = (sbyte) 0;
            GC.KeepAlive((object) this);
        }

        public unsafe bool HasFrontPlaneClipping
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                // Any nonzero byte counts as true.
                bool flag = *(sbyte*) ((long) this.Transient + 116L) != (sbyte) 0;
                GC.KeepAlive((object) this);
                return flag;
            }
        }

        public unsafe double FrontPlaneDistance
        {
            get
            {
                double num = *(double*) ((long) this.Transient + 120L);
                GC.KeepAlive((object) this);
                return num;
            }
            set
            {
                // Assigning a distance enables clipping: the double at 120 is stored, then byte
                // 116 is set to 1. Example: FrontPlaneDistance = 5.0 leaves HasFrontPlaneClipping
                // true until UnsetFrontPlaneClipping is called.
                global::XCAFView_Object* transient = this.Transient;
                *(double*) ((long) transient + 120L) = value;
                *(sbyte*) ((long) transient + 116L) = (sbyte) 1;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// Clears flag byte 128, leaving the distance at 136 untouched.
        /// </summary>
        public unsafe void UnsetBackPlaneClipping()
        {
            *(sbyte*) ((long) this.Transient + 128L) = (sbyte) 0;
            GC.KeepAlive((object) this);
        }

        public unsafe bool HasBackPlaneClipping
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                bool flag = *(sbyte*) ((long) this.Transient + 128L) != (sbyte) 0;
                GC.KeepAlive((object) this);
                return flag;
            }
        }

        public unsafe double BackPlaneDistance
        {
            get
            {
                double num = *(double*) ((long) this.Transient + 136L);
                GC.KeepAlive((object) this);
                return num;
            }
            set
            {
                // Stores the double at 136 and sets flag byte 128 to 1, so HasBackPlaneClipping
                // becomes true.
                global::XCAFView_Object* transient = this.Transient;
                *(double*) ((long) transient + 136L) = value;
                *(sbyte*) ((long) transient + 128L) = (sbyte) 1;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// A bare flag at offset 144 with no paired distance; the setter writes a one-byte bool
        /// there directly.
        /// </summary>
        public unsafe bool HasViewVolumeSidesClipping
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                bool flag = *(sbyte*) ((long) this.Transient + 144L) != (sbyte) 0;
                GC.KeepAlive((object) this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                *(bool*) ((long) this.Transient + 144L) = value;
                GC.KeepAlive((object) this);
            }
        }

        public unsafe void CreateGDTPoints(int theLenght)
        {
            // Hands the native pointer and theLenght to Module1.bpaf.
            global::Occt.Module1.bpaf(this.Transient, theLenght);
            GC.KeepAlive((object) this);
        }

        public unsafe bool HasGDTPoints
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                // True when the 32-bit value at offset 148 is nonzero; it is read directly rather
                // than derived from NbGDTPoints.
                int num = *(int*) ((long) this.Transient + 148L) != 0 ? 1 : 0;
                GC.KeepAlive((object) this);
                return num != 0;
            }
        }

        public unsafe int NbGDTPoints
        {
            get
            {
                // The count comes from Module1.bozj, not from a stored field.
                int num = global::Occt.Module1.bozj(this.Transient);
                GC.KeepAlive((object) this);
                return num;
            }
        }

        public unsafe void SetGDTPoint(int theIndex, gp_Pnt thePoint)
        {
            global::XCAFView_Object* transient = this.Transient;
            // thePoint is converted with _ToCPP before Module1.bpag receives the index and point;
            // the index is not checked on the managed side.
            global::gp_Pnt* gpPntPtr = global::Occt.Module1._ToCPP(thePoint);
            global::Occt.Module1.bpag(transient, theIndex, gpPntPtr);
            GC.KeepAlive((object) this);
        }
    }
}
