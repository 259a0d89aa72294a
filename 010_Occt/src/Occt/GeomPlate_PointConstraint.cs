/*
 * Exposes a native point constraint through its Transient pointer. It offers get/set pairs for the
 * order and the G0, G1 and G2 criteria, and three evaluation methods that return a point plus
 * zero, two or five vectors. It also has accessors for a 2D point on a surface and for surface
 * properties. Each member is a thin call into Module1 followed by GC.KeepAlive(this), and DownCast
 * maps a native pointer onto the most specific registered wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class GeomPlate_PointConstraint : Standard_Transient
    {
        public GeomPlate_PointConstraint(global::GeomPlate_PointConstraint* instance) :
            base((global::Standard_Transient*)instance) { }
        public GeomPlate_PointConstraint(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static Standard_Type type_descriptor { get {return Module1._ToNET(Module1.bwrg());}}
        /// <summary>
        /// Null gives null. Otherwise each subtype registered under this class in
        /// classTree.subclassMap has its static DownCast invoked by reflection, and the first
        /// non-null result wins before a plain wrapper is built.
        /// </summary>
        public static new GeomPlate_PointConstraint DownCast(global::GeomPlate_PointConstraint* val)
        {
            if (val == null) return null;
            object csObj;
            if (classTree.subclassMap.ContainsKey(typeof(GeomPlate_PointConstraint)))
            {
                foreach (Type odType in classTree.subclassMap[typeof(GeomPlate_PointConstraint)])
                {
                    csObj = odType.InvokeMember("DownCast",System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static, null, null, new object[]{new IntPtr(val)} );
                    if (csObj != null)
                        return (GeomPlate_PointConstraint)csObj;
                }
            }
        
            return new GeomPlate_PointConstraint(val);
        }
        
        public static new GeomPlate_PointConstraint DownCast(IntPtr val)
        {
            // Unlike the HCurve array wrapper, this overload casts the address as is, with no
            // offset.
            return GeomPlate_PointConstraint.DownCast((global::GeomPlate_PointConstraint*)val.ToPointer());
        }
        /// <summary>
        /// Getter and setter use separate native entry points, bwrf and bwre; the three criterion
        /// properties below follow the same pairing.
        /// </summary>
        public Int32 Order { get { var __ret = Module1.bwrf(Transient); GC.KeepAlive(this); return __ret; } set { Module1.bwre(Transient, value); GC.KeepAlive(this); } }
        public Double G0Criterion { get { var __ret = Module1.bwrd(Transient); GC.KeepAlive(this); return __ret; } set { Module1.bwrc(Transient, value); GC.KeepAlive(this); } }
        public Double G1Criterion { get { var __ret = Module1.bwrb(Transient); GC.KeepAlive(this); return __ret; } set { Module1.bwra(Transient, value); GC.KeepAlive(this); } }
        public Double G2Criterion { get { var __ret = Module1.bwqz(Transient); GC.KeepAlive(this); return __ret; } set { Module1.bwqy(Transient, value); GC.KeepAlive(this); } }
        /// <summary>
        /// The out point is created here and handed to Module1.bwrz through _ToCPP. The call
        /// returns nothing, so the result reaches the caller only through that object.
        /// </summary>
        public void Evaluate(out gp_Pnt P)
        {
            P = new gp_Pnt();
            Module1.bwrz(Transient, Module1._ToCPP(P));
            GC.KeepAlive(this);
        }
        public void EvaluateWithFirstDerivatives(out gp_Pnt P, out gp_Vec V1, out gp_Vec V2)
        {
            P = new gp_Pnt();
            V1 = new gp_Vec();
            V2 = new gp_Vec();
            Module1.bwry(Transient, Module1._ToCPP(P), Module1._ToCPP(V1), Module1._ToCPP(V2));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Uses the same pattern with six fresh outputs, one point and five vectors, passed in this
        /// order to Module1.bwrx.
        /// </summary>
        public void EvaluateWithSecondDerivatives(out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3, out gp_Vec V4, out gp_Vec V5)
        {
            P = new gp_Pnt();
            V1 = new gp_Vec();
            V2 = new gp_Vec();
            V3 = new gp_Vec();
            V4 = new gp_Vec();
            V5 = new gp_Vec();
            Module1.bwrx(Transient, Module1._ToCPP(P), Module1._ToCPP(V1), Module1._ToCPP(V2), Module1._ToCPP(V3), Module1._ToCPP(V4), Module1._ToCPP(V5));
            GC.KeepAlive(this);
        }
        public Boolean HasPnt2dOnSurf { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = Module1.bwqx(Transient); GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// Pnt2dOnSurf is write-only, with no getter; whether a point is set is read separately
        /// through HasPnt2dOnSurf.
        /// </summary>
        public gp_Pnt2d Pnt2dOnSurf { set { Module1.bwqv(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); } }
        /// <summary>
        /// Each read builds a new GeomLProp_SLProps around the pointer that Module1.bwqu returns.
        /// </summary>
        public GeomLProp_SLProps LPropSurf { get {var __ret = new GeomLProp_SLProps(Module1.bwqu(Transient)); GC.KeepAlive(this);return __ret;} }
    }
}
