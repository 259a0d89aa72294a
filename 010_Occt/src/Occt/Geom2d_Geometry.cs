/*
 * Exposes a native Geom2d_Geometry through its Standard_Transient base. Each transformation method
 * takes the native pointer from Transient, converts its gp arguments with Module1._ToCPP, calls
 * the matching native procedure and then keeps the wrapper alive. DownCast turns a raw pointer
 * into the most specific registered wrapper by asking each registered subclass's own DownCast
 * through reflection, and falls back to a plain Geom2d_Geometry.
 */
using System;
using System.Reflection;

namespace Occt
{
    public unsafe partial class Geom2d_Geometry : Standard_Transient
    {
        public Geom2d_Geometry(global::Geom2d_Geometry* instance)
            : base((global::Standard_Transient*)instance)
        { }
        public Geom2d_Geometry(global::NativeHandles.NativeInit.InitMode init)
            : base(init)
        { }

        #region 静态成员
        public static Standard_Type type_descriptor
        {
            get
            {
                global::Standard_Type* _rtn = global::Occt.Module1._proccall_Geom2d_Geometry__type_descriptor();
                return (Occt.Module1._ToNET(_rtn));
            }
        }

        /// <summary>
        /// A null pointer gives null. Otherwise each type registered under Geom2d_Geometry in
        /// classTree.subclassMap is asked in map order through its public static DownCast, called
        /// with the address as an IntPtr, and the first non-null answer is returned. A registered
        /// type without such a method makes InvokeMember throw. With no registered subclasses, or
        /// none answering, a base Geom2d_Geometry wraps the pointer.
        /// </summary>
        public static Geom2d_Geometry DownCast(global::Geom2d_Geometry* val)
        {
            if (val == null)
                return null;

            // 判断传入对象是不是自家类型
            object rtn;
            Type typeThis = typeof(Geom2d_Geometry);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeThis))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[typeThis])
                {
                    object[] paras = new object[1];
                    IntPtr instance = new IntPtr(val);
                    paras[0] = instance;

                    System.Reflection.BindingFlags bindingflags = BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod;
                    rtn = type.InvokeMember("DownCast", bindingflags, null, null, paras);

                    // 如果有这个类型就直接返回
                    if (rtn != null) { return (Geom2d_Geometry)rtn; }
                }
            }

            return new Geom2d_Geometry(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer and so yields null. This IntPtr signature is the
        /// shape the reflective call in DownCast expects each registered subclass to offer.
        /// </summary>
        public static Geom2d_Geometry DownCast(IntPtr val)
        {
            return DownCast((global::Geom2d_Geometry*)val.ToPointer());
        }

        #endregion

        public void Mirror( global::Occt.gp_Ax2d A)
        {
            global::Geom2d_Geometry* _this = Transient;
            global::gp_Ax2d* _tA = Occt.Module1._ToCPP(A);
            global::Occt.Module1._proccall_Geom2d_Geometry__Mirror__GP_Ax2d((global::Geom2d_Geometry*)_this, _tA);

            // Keeps the wrapper reachable until the native call returns, so its native object is
            // not released during the call.
            GC.KeepAlive(this);
        }

        public void Mirror( global::Occt.gp_Pnt2d P)
        {
            global::Geom2d_Geometry* _this = Transient;
            global::gp_Pnt2d* _tP = Occt.Module1._ToCPP(P);
            global::Occt.Module1._proccall_Geom2d_Geometry__Mirror__GP_Pnt2d((global::Geom2d_Geometry*)_this, _tP);

            GC.KeepAlive(this);
        }

        public void Rotate( global::Occt.gp_Pnt2d P,  double Ang)
        {
            global::Geom2d_Geometry* _this = Transient;
            global::gp_Pnt2d* _tP = Occt.Module1._ToCPP(P);
            global::Occt.Module1._proccall_Geom2d_Geometry__Rotate__GP_Pnt2d_DOUBLE((global::Geom2d_Geometry*)_this, _tP, Ang);

            GC.KeepAlive(this);
        }

        public void Scale( global::Occt.gp_Pnt2d P,  double S)
        {
            global::Geom2d_Geometry* _this = Transient;
            global::gp_Pnt2d* _tP = Occt.Module1._ToCPP(P);
            global::Occt.Module1._proccall_Geom2d_Geometry__Scale__GP_Pnt2d_DOUBLE((global::Geom2d_Geometry*)_this, _tP, S);
            GC.KeepAlive(this);
        }

        public void Translate( global::Occt.gp_Pnt2d P1,  global::Occt.gp_Pnt2d P2)
        {
            global::Geom2d_Geometry* _this = Transient;
            // P2 is converted before P1, but the native call still receives them in declared
            // order, P1 then P2.
            global::gp_Pnt2d* _tP2 = Occt.Module1._ToCPP(P2);
            global::gp_Pnt2d* _tP1 = Occt.Module1._ToCPP(P1);
            global::Occt.Module1._proccall_Geom2d_Geometry__Translate__GP_Pnt2d_GP_Pnt2d((global::Geom2d_Geometry*)_this, _tP1, _tP2);
            GC.KeepAlive(this);
        }

        public void Translate( global::Occt.gp_Vec2d V)
        {
            global::Geom2d_Geometry* _this = Transient;
            global::gp_Vec2d* _tV = Occt.Module1._ToCPP(V);
            global::Occt.Module1._proccall_Geom2d_Geometry__Translate__GP_Vec2d((global::Geom2d_Geometry*)_this, _tV);
            GC.KeepAlive(this);
        }
    }
}
