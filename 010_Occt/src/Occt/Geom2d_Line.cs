/*
 * Wraps a native Geom2d_Line as an Occt.Geom2d_Curve subclass. Each property getter passes the
 * Transient pointer to a Module1 routine and converts the result with _ToNET. Each setter converts
 * the managed value with _ToCPP first, then calls the matching routine. DownCast tries every
 * registered subclass of Geom2d_Line through reflection before falling back to a plain Geom2d_Line
 * wrapper.
 */
using System;

namespace Occt 
{
    public partial class Geom2d_Line: Occt.Geom2d_Curve
    {
        
        /// <summary>
        /// Hands the pointer to the Geom2d_Curve constructor as a Geom2d_Curve*.
        /// </summary>
        public unsafe Geom2d_Line(global::Geom2d_Line* instance) : 
                base(((global::Geom2d_Curve*)(instance)))
        {
        }
        
        public Geom2d_Line(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Static and instance-free: Module1.bvpp's result is converted with _ToNET and cast to
        /// Standard_Type.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)(Module1._ToNET(Module1.bvpp())));
            }
        }
        
        /// <summary>
        /// Returns null for a null pointer, so DownCast(IntPtr.Zero) also returns null.
        /// </summary>
        public static unsafe Geom2d_Line DownCast(global::Geom2d_Line* val)
        {
            if ((val == null))
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Geom2d_Line)))
            {
                // Subclasses are tried in the order the map lists them, and the first non-null
                // result is returned. Each one is called with the address as an IntPtr, so
                // InvokeMember needs a public static DownCast that accepts it.
                foreach (System.Type t in Standard_Transient.classTree.subclassMap[typeof(Geom2d_Line)])
                {
                    object[] args = new object[1];
                    args[0] = new System.IntPtr(val);
                    object obj = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static
                                | (System.Reflection.BindingFlags.Public
                                | System.Reflection.BindingFlags.InvokeMethod)), null, null, args);
                    if ((obj != null))
                    {
                        return ((Geom2d_Line)(obj));
                    }
                }
            }
            // No registered subclass, or every subclass returned null, so the object is wrapped as
            // Geom2d_Line itself.
            return new Geom2d_Line(val);
        }
        
        public static unsafe Geom2d_Line DownCast(System.IntPtr val)
        {
            return Occt.Geom2d_Line.DownCast(((global::Geom2d_Line*)(val.ToPointer())));
        }
        
        /// <summary>
        /// Hides the inherited member with new, so which property runs depends on the static type
        /// of the reference.
        /// </summary>
        public unsafe new gp_Dir2d Direction
        {
            get
            {
                gp_Dir2d __ret = Module1._ToNET(Module1.bvpo(Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::Geom2d_Line* __arg;
                global::gp_Dir2d* __arg2;
                // The managed direction is converted before the line pointer is fetched, and both
                // then go to Module1.bvpn.
                __arg2 = Module1._ToCPP(value);
                __arg = Transient;
                Module1.bvpn(__arg, __arg2);
                System.GC.KeepAlive(this);
            }
        }
        
        public unsafe new gp_Pnt2d Location
        {
            get
            {
                gp_Pnt2d __ret = Module1._ToNET(Module1.bvpm(Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::Geom2d_Line* __arg;
                global::gp_Pnt2d* __arg2;
                // Converts the point with _ToCPP, then passes it with the line pointer to
                // Module1.bvpl.
                __arg2 = Module1._ToCPP(value);
                __arg = Transient;
                Module1.bvpl(__arg, __arg2);
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// The getter uses Module1.bvpk and the setter Module1.bvpj, in the same convert-then-call
        /// pattern as Direction.
        /// </summary>
        public unsafe new gp_Ax2d Position
        {
            get
            {
                gp_Ax2d __ret = Module1._ToNET(Module1.bvpk(Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::Geom2d_Line* __arg;
                global::gp_Ax2d* __arg2;
                __arg2 = Module1._ToCPP(value);
                __arg = Transient;
                Module1.bvpj(__arg, __arg2);
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Write-only: a gp_Lin2d can be assigned through Module1.bvph, but no getter is defined
        /// here.
        /// </summary>
        public unsafe gp_Lin2d Lin2d
        {
            set
            {
                global::Geom2d_Line* __arg;
                global::gp_Lin2d* __arg2;
                __arg2 = Module1._ToCPP(value);
                __arg = Transient;
                Module1.bvph(__arg, __arg2);
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts P with _ToCPP and returns Module1.bwek's result for this line and that point.
        /// Like the properties, it hides a base member with new.
        /// </summary>
        public unsafe new double Distance(gp_Pnt2d P)
        {
            double __ret;
            global::Geom2d_Line* __arg;
            global::gp_Pnt2d* __arg2;
            __arg2 = Module1._ToCPP(P);
            __arg = Transient;
            __ret = Module1.bwek(__arg, __arg2);
            System.GC.KeepAlive(this);
            return __ret;
        }
    }
}
