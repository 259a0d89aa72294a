/*
 * Exposes a native transformation object to .NET through a wrapper whose native memory holds a
 * gp_Trsf starting at byte offset 8. Every setter and query takes the raw pointer from Transient
 * and adds 8 to reach that gp_Trsf. It then either calls a Module1 entry point or reads memory
 * directly, converting managed arguments with Module1._ToCPP first. Each member ends with
 * GC.KeepAlive(this), so the wrapper stays reachable until the native access is finished. DownCast
 * turns a raw native pointer into the most specific registered wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
    public partial class Geom_Transformation : Standard_Transient
    {
        
        /// <summary>
        /// Wraps an existing native instance. The pointer is only upcast for the base constructor,
        /// so one address backs both views.
        /// </summary>
        public unsafe Geom_Transformation(global::Geom_Transformation* instance)
            : base((global::Standard_Transient*) instance )
        {

        }

        /// <summary>
        /// Leaves construction to the base class according to the given init mode, without
        /// supplying a native pointer here.
        /// </summary>
        public Geom_Transformation(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        /// <summary>
        /// Hides the base descriptor with one obtained from Module1.bqhf and converted by
        /// Module1._ToNET on each read.
        /// </summary>
        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqhf());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise it tries each subclass registered for this
        /// type in classTree.subclassMap, calling that subclass's public static DownCast through
        /// reflection, and returns the first non-null result. When no subclass is registered, or
        /// every one returns null, the pointer is wrapped as a plain Geom_Transformation.
        /// </summary>
        public static unsafe new Geom_Transformation DownCast(global::Geom_Transformation* val)
        {
            if (val == null)
            {
                return null;
            }

            Type type = typeof(Geom_Transformation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // The pointer is boxed as IntPtr because reflection cannot pass a raw pointer,
                    // and this selects the IntPtr overload on the subclass.
                    object[] args = new object[] { new IntPtr((void*) val) };
                    object result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (Geom_Transformation) result;
                    }
                }
            }

            return new Geom_Transformation(val);
        }

        /// <summary>
        /// Reinterprets the address and defers to the pointer overload, so IntPtr.Zero also yields
        /// null.
        /// </summary>
        public static unsafe new Geom_Transformation DownCast(IntPtr val)
        {
            return Geom_Transformation.DownCast((global::Geom_Transformation*) ((void*) val));
        }

        /// <summary>
        /// The three SetMirror overloads differ only in the converted argument type. Each passes
        /// the embedded gp_Trsf and the converted axis or point to Module1.bdpc, which is
        /// overloaded by that type.
        /// </summary>
        public unsafe void SetMirror(gp_Ax2 theA2)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Ax2* axis = Module1._ToCPP(theA2);
            Module1.bdpc((global::gp_Trsf*) ((IntPtr) transient + 8), axis);
            GC.KeepAlive(this);
        }

        public unsafe void SetMirror(gp_Ax1 theA1)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Ax1* axis = Module1._ToCPP(theA1);
            Module1.bdpc((global::gp_Trsf*) ((IntPtr) transient + 8), axis);
            GC.KeepAlive(this);
        }

        public unsafe void SetMirror(gp_Pnt thePnt)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Pnt* point = Module1._ToCPP(thePnt);
            Module1.bdpc((global::gp_Trsf*) ((IntPtr) transient + 8), point);
            GC.KeepAlive(this);
        }

        public unsafe void SetRotation(gp_Ax1 theA1, double theAng)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Ax1* axis = Module1._ToCPP(theA1);
            Module1.bplu((global::gp_Trsf*) ((IntPtr) transient + 8), axis, theAng);
            GC.KeepAlive(this);
        }

        public unsafe void SetScale(gp_Pnt thePnt, double theScale)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Pnt* point = Module1._ToCPP(thePnt);
            Module1.bxbg((global::gp_Trsf*) ((IntPtr) transient + 8), point, theScale);
            GC.KeepAlive(this);
        }

        public unsafe void SetTransformation(gp_Ax3 theToSystem)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Ax3* toSystem = Module1._ToCPP(theToSystem);
            Module1.bxbf((global::gp_Trsf*) ((IntPtr) transient + 8), toSystem);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// theToSystem2 is converted before theFromSystem1, but Module1.bxbf receives them in from,
        /// to order, matching the parameter order.
        /// </summary>
        public unsafe void SetTransformation(gp_Ax3 theFromSystem1, gp_Ax3 theToSystem2)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Ax3* toSystem = Module1._ToCPP(theToSystem2);
            global::gp_Ax3* fromSystem = Module1._ToCPP(theFromSystem1);
            Module1.bxbf((global::gp_Trsf*) ((IntPtr) transient + 8), fromSystem, toSystem);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// P2 is converted first, yet Module1.bdpd receives P1 then P2.
        /// </summary>
        public unsafe void SetTranslation(gp_Pnt P1, gp_Pnt P2)
        {
            global::Geom_Transformation* transient = this.Transient;
            global::gp_Pnt* point2 = Module1._ToCPP(P2);
            global::gp_Pnt* point1 = Module1._ToCPP(P1);
            Module1.bdpd((global::gp_Trsf*) ((IntPtr) transient + 8), point1, point2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads the first double of the embedded gp_Trsf, the same field ScaleFactor returns, and
        /// reports whether it is below zero. For example, a stored -2.0 gives true and 0.0 gives
        /// false.
        /// </summary>
        public unsafe bool IsNegative
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Geom_Transformation* transient = this.Transient;
                bool result = *(double*) ((IntPtr) transient + 8) < 0.0;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Reads an int at byte offset 16 and casts it to gp_TrsfForm without checking that it is a
        /// defined member.
        /// </summary>
        public unsafe gp_TrsfForm Form
        {
            get
            {
                global::Geom_Transformation* transient = this.Transient;
                int form = *(int*) ((IntPtr) transient + 16);
                GC.KeepAlive(this);
                return (gp_TrsfForm) form;
            }
        }

        public unsafe double ScaleFactor
        {
            get
            {
                global::Geom_Transformation* transient = this.Transient;
                double scale = *(double*) ((IntPtr) transient + 8);
                GC.KeepAlive(this);
                return scale;
            }
        }

        /// <summary>
        /// Converts the embedded gp_Trsf through Module1._ToNET rather than handing out the raw
        /// address.
        /// </summary>
        public unsafe gp_Trsf Trsf
        {
            get
            {
                global::Geom_Transformation* transient = this.Transient;
                gp_Trsf trsf = Module1._ToNET((global::gp_Trsf*) ((IntPtr) transient + 8));
                GC.KeepAlive(this);
                return trsf;
            }
        }

        /// <summary>
        /// Row and column go straight to Module1.bxba, with no range check on the managed side.
        /// </summary>
        public unsafe double Value(int theRow, int theCol)
        {
            global::Geom_Transformation* transient = this.Transient;
            double value = Module1.bxba((global::gp_Trsf*) ((IntPtr) transient + 8), theRow, theCol);
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// Acts on the embedded gp_Trsf in place through Module1.bpmk; nothing new is returned.
        /// </summary>
        public unsafe void Invert()
        {
            global::Geom_Transformation* transient = this.Transient;
            Module1.bpmk((global::gp_Trsf*) ((IntPtr) transient + 8));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// N is passed unchanged to Module1.bxbh, which works on the embedded gp_Trsf in place; no
        /// check on N is made here.
        /// </summary>
        public unsafe void Power(int N)
        {
            global::Geom_Transformation* transient = this.Transient;
            Module1.bxbh((global::gp_Trsf*) ((IntPtr) transient + 8), N);
            GC.KeepAlive(this);
        }


    }
}
