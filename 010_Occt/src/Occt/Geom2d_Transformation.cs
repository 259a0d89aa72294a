/*
 * Wraps a native Geom2d_Transformation held as a Standard_Transient. The setters and operations
 * each convert their managed arguments with Module1._ToCPP, fetch the Transient pointer, and call
 * a Module1 routine on it. The read-only properties return the routine's result directly. Each
 * call ends with GC.KeepAlive so the wrapper cannot be finalized during the native call. DownCast
 * picks the most specific registered subclass wrapper, falling back to a plain
 * Geom2d_Transformation.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt 
{
    public partial class Geom2d_Transformation: Standard_Transient
    {
        
        /// <summary>
        /// The pointer reaches the Standard_Transient constructor as a Standard_Transient*.
        /// </summary>
        public unsafe Geom2d_Transformation(global::Geom2d_Transformation* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public Geom2d_Transformation(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Static: Module1.bvpz's result converted with _ToNET and cast to Standard_Type.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)(Module1._ToNET(Module1.bvpz())));
            }
        }
        
        /// <summary>
        /// Null gives null. Otherwise each registered subclass's public static DownCast is tried
        /// with an IntPtr, and the first non-null result is returned before falling back to
        /// Geom2d_Transformation.
        /// </summary>
        public static unsafe Geom2d_Transformation DownCast(global::Geom2d_Transformation* val)
        {
            if ((val == null))
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Geom2d_Transformation)))
            {
                foreach (System.Type t in Standard_Transient.classTree.subclassMap[typeof(Geom2d_Transformation)])
                {
                    object[] args = new object[1];
                    args[0] = new System.IntPtr(val);
                    object obj = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static
                                | (System.Reflection.BindingFlags.Public
                                | System.Reflection.BindingFlags.InvokeMethod)), null, null, args);
                    if ((obj != null))
                    {
                        return ((Geom2d_Transformation)(obj));
                    }
                }
            }
            return new Geom2d_Transformation(val);
        }
        
        public static unsafe Geom2d_Transformation DownCast(System.IntPtr val)
        {
            return Occt.Geom2d_Transformation.DownCast(((global::Geom2d_Transformation*)(val.ToPointer())));
        }
        
        /// <summary>
        /// This overload and the gp_Pnt2d overload both call Module1.bwfe. The routine that runs is
        /// picked by the converted argument's type.
        /// </summary>
        public unsafe void SetMirror(gp_Ax2d A)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Ax2d* __arg2;
            __arg2 = Module1._ToCPP(A);
            __arg = Transient;
            Module1.bwfe(__arg, __arg2);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same routine name as the axis overload, but it takes a gp_Pnt2d pointer.
        /// </summary>
        public unsafe void SetMirror(gp_Pnt2d P)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Pnt2d* __arg2;
            __arg2 = Module1._ToCPP(P);
            __arg = Transient;
            Module1.bwfe(__arg, __arg2);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Ang is passed to Module1.bwfd unchanged, together with the converted point.
        /// </summary>
        public unsafe void SetRotation(gp_Pnt2d P, double Ang)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Pnt2d* __arg2;
            __arg2 = Module1._ToCPP(P);
            __arg = Transient;
            Module1.bwfd(__arg, __arg2, Ang);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// S goes to Module1.bwfc as it is, with no range check here.
        /// </summary>
        public unsafe void SetScale(gp_Pnt2d P, double S)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Pnt2d* __arg2;
            __arg2 = Module1._ToCPP(P);
            __arg = Transient;
            Module1.bwfc(__arg, __arg2, S);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The single-axis form of Module1.bwfb.
        /// </summary>
        public unsafe void SetTransformation(gp_Ax2d ToSystem)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Ax2d* __arg2;
            __arg2 = Module1._ToCPP(ToSystem);
            __arg = Transient;
            Module1.bwfb(__arg, __arg2);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void SetTransformation(gp_Ax2d FromSystem1, gp_Ax2d ToSystem2)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Ax2d* __arg2;
            global::gp_Ax2d* __arg3;
            // ToSystem2 is converted before FromSystem1, but Module1.bwfb still receives them in
            // parameter order: the transform pointer, then FromSystem1, then ToSystem2.
            __arg3 = Module1._ToCPP(ToSystem2);
            __arg2 = Module1._ToCPP(FromSystem1);
            __arg = Transient;
            Module1.bwfb(__arg, __arg2, __arg3);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void SetTranslation(gp_Pnt2d P1, gp_Pnt2d P2)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Pnt2d* __arg2;
            global::gp_Pnt2d* __arg3;
            // P2 is converted first, yet Module1.bwfa receives P1 then P2 after the transform
            // pointer.
            __arg3 = Module1._ToCPP(P2);
            __arg2 = Module1._ToCPP(P1);
            __arg = Transient;
            Module1.bwfa(__arg, __arg2, __arg3);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The vector form of Module1.bwfa, taking one converted gp_Vec2d.
        /// </summary>
        public unsafe void SetTranslation(gp_Vec2d V)
        {
            global::Geom2d_Transformation* __arg;
            global::gp_Vec2d* __arg2;
            __arg2 = Module1._ToCPP(V);
            __arg = Transient;
            Module1.bwfa(__arg, __arg2);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns Module1.bvpy's result directly, marshalled as a one-byte bool.
        /// </summary>
        public unsafe bool IsNegative
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret = Module1.bvpy(Transient);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe gp_TrsfForm Form
        {
            get
            {
                // The native routine's result is cast straight to gp_TrsfForm, with no check that
                // it matches a declared member.
                gp_TrsfForm __ret = ((gp_TrsfForm)(Module1.bvpx(Transient)));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe double ScaleFactor
        {
            get
            {
                // The value comes straight from Module1.bvpw.
                double __ret = Module1.bvpw(Transient);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Write-only: a whole gp_Trsf2d can be assigned through Module1.bvpu, but this class
        /// defines no getter for it.
        /// </summary>
        public unsafe gp_Trsf2d Trsf2d
        {
            set
            {
                global::Geom2d_Transformation* __arg;
                global::gp_Trsf2d* __arg2;
                __arg2 = Module1._ToCPP(value);
                __arg = Transient;
                Module1.bvpu(__arg, __arg2);
                System.GC.KeepAlive(this);
            }
        }
        
        public unsafe double Value(int Row, int Col)
        {
            // Row and Col go to Module1.bwez unchanged, with no bounds check here.
            double __ret = Module1.bwez(Transient, Row, Col);
            System.GC.KeepAlive(this);
            return __ret;
        }
        
        public unsafe void Invert()
        {
            // Calls Module1.bwey on this transformation's own native object.
            Module1.bwey(Transient);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Power(int N)
        {
            // N goes to Module1.bwex as given, and that call acts on this transformation's native
            // object.
            Module1.bwex(Transient, N);
            System.GC.KeepAlive(this);
        }
    }
}
