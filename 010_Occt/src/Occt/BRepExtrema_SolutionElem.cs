namespace Occt
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Drawing.Design;
    using NativeHandles;

    /// <summary>
    /// An element of a distance between two shape
    /// </summary>
    public unsafe partial class BRepExtrema_SolutionElem : DeletableNativeWrapper
    {
        /// <summary>
        /// 强制转换
        /// </summary>
        /// <param name="instancePtr">对象的内存地址</param>
        /// <returns>对应对象的指针</returns>
        public static global::BRepExtrema_SolutionElem* To(IntPtr instancePtr)
        {
            return (global::BRepExtrema_SolutionElem*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        
        public static BRepExtrema_SolutionElem Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepExtrema_SolutionElem((global::BRepExtrema_SolutionElem*)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepExtrema_SolutionElem Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepExtrema_SolutionElem((global::BRepExtrema_SolutionElem*)instance.ToPointer());
        }

        /// <summary>
        /// Aliases the same native element without owning it.
        /// </summary>
        public override object Clone()
        {
            return new BRepExtrema_SolutionElem(this.NativeInstance, false);
        }
    
        /// <summary>
        /// returns the distance between the points.
        /// </summary>
        public double Dist
        {
            get
            {
                // The distance is the first double at offset 0, and the point follows at byte 8.
                double __ret = *(double*)this.NativeInstance;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// returns the sharing point in the shape
        /// </summary>
        public gp_Pnt Point
        {
            get
            {
                gp_Pnt __ret = Module1._ToNET((global::gp_Pnt*)((byte*)this.NativeInstance + 8), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// returns the support type in the shape of the point (vertex, edge or face) 
        /// </summary>
        public BRepExtrema_SupportType SupportKind
        {
            get
            {
                // Read as a raw int at byte 32 and cast to the enum; the value is not checked
                // against the defined members.
                BRepExtrema_SupportType __ret = (BRepExtrema_SupportType)(*(int*)((byte*)this.NativeInstance + 32));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// returns the vertex
        /// </summary>
        public TopoDS_Vertex Vertex
        {
            get
            {
                // Vertex, edge and face are returned as views at byte offsets 36, 48 and 60 inside
                // the element. They are valid only while the element lives, and they may be empty
                // when the support kind differs.
                TopoDS_Vertex __ret = new TopoDS_Vertex((global::TopoDS_Vertex*)((byte*)this.NativeInstance + 36), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// returns the edge
        /// </summary>
        public TopoDS_Edge Edge
        {
            get
            {
                TopoDS_Edge __ret = new TopoDS_Edge((global::TopoDS_Edge*)((byte*)this.NativeInstance + 48), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// returns the face
        /// </summary>
        public TopoDS_Face Face
        {
            get
            {
                TopoDS_Face __ret = new TopoDS_Face((global::TopoDS_Face*)((byte*)this.NativeInstance + 60), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// returns the parameter to the edge
        /// </summary>
        /// <param name="theParam">theParam parameter</param>
        public void EdgeParameter(out double theParam)
        {
            global::BRepExtrema_SolutionElem* __instance__ = this.NativeInstance;
            // The edge parameter and the face U parameter share byte offset 72, so only the one
            // that matches SupportKind is meaningful.
            theParam = *(double*)((byte*)__instance__ + 72);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// returns the parameters to the surface
        /// </summary>
        /// <param name="theU">theU parameter</param>
        /// <param name="theV">theV parameter</param>
        public void FaceParameter(out double theU, out double theV)
        {
            global::BRepExtrema_SolutionElem* __instance__ = this.NativeInstance;
            theU = *(double*)((byte*)__instance__ + 72);
            // The face V parameter is stored right after U, at byte 80.
            theV = *(double*)((byte*)__instance__ + 80);
            GC.KeepAlive(this);
        }
    }

}
