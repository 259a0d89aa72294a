using System;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class Contap_ContAna : NativeHandles.ContAnaWrapperBase
    {
        public static unsafe global::Contap_ContAna* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Contap_ContAna*) instancePtr.ToPointer();
        }
        
        /// <summary>
        /// Zero gives null rather than a wrapper, so check the result.
        /// </summary>
        public static unsafe Contap_ContAna Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new Contap_ContAna((global::Contap_ContAna*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// The new wrapper owns the pointer and releases it on Dispose.
        /// </summary>
        public static unsafe Contap_ContAna Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new Contap_ContAna((global::Contap_ContAna*)instance.ToPointer());
        }

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // Built from NativeInstance without owning it.
            return new Occt.Contap_ContAna(NativeInstance, false);
        }

        /// <summary>
        /// Computes the  a   Contour  wrt  the  position  of
        /// view.
        /// </summary>
        public void Perform(gp_Cone C, gp_Pnt Eye)
        {
            // Each Perform overload converts its arguments and calls the native routine on this
            // object's pointer. Results are then read back through IsDone, NbContours and
            // TypeContour.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(Eye));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes  an  asymptotic   direction   of  Count
        /// contour the by Ang value  of deflexion from  the
        /// direction   D.  (if  Ang  =  <IsDone>=  Standard
        /// False,  in this case no  contour  calculated).
        /// </summary>
        public void Perform(gp_Cone C, gp_Dir D, double Ang)
        {
            // Ang reaches the native call unchanged, with no range check here.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(D), Ang);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes a  normal direction of the contour.
        /// </summary>
        public void Perform(gp_Cone C, gp_Dir D)
        {
            // The same native entry point is used as the eye overload, with the view direction
            // given by D in place of a point.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(D));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes a  contour wrt  a  view point.
        /// </summary>
        public void Perform(gp_Cylinder C, gp_Pnt Eye)
        {
            // The cylinder overloads mirror the cone ones, and the argument types pick the native
            // routine.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(Eye));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes  an  asymptotic   direction   of  Count
        /// contour the by Ang value  of deflexion from  the
        /// direction   D.  (if  Ang  =  <IsDone>=  Standard
        /// False,  in this case no  contour  calculated).
        /// </summary>
        public void Perform(gp_Cylinder C, gp_Dir D, double Ang)
        {
            // Ang is forwarded without validation.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(D), Ang);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes  a   normal direction of the contour.
        /// </summary>
        public void Perform(gp_Cylinder C, gp_Dir D)
        {
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(C), Module1._ToCPP(D));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes   a   contour  wrt a  view point Eye.
        /// </summary>
        public void Perform(gp_Sphere S, gp_Pnt Eye)
        {
            // The sphere overloads follow the same pattern as the cone and cylinder ones.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(S), Module1._ToCPP(Eye));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes an asymptotic   direction   of  Count
        /// contour the by Ang value  of deflexion from  the
        /// direction   D.  (if  Ang  =  <IsDone>=  Standard
        /// False,  in this case no  contour  calculated).
        /// </summary>
        public void Perform(gp_Sphere S, gp_Dir D, double Ang)
        {
            // Ang is passed through unchanged.
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(S), Module1._ToCPP(D), Ang);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Computes a  normal direction of the contour.
        /// </summary>
        public void Perform(gp_Sphere S, gp_Dir D)
        {
            Module1.ContAnaPerform(NativeInstance, Module1._ToCPP(S), Module1._ToCPP(D));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns True if the contour is calculated  else
        /// returns False.
        /// </summary>
        public bool IsDone
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get 
            {
                // The done flag is read as the first byte of the native object, and any nonzero
                // value means true. This depends on the native layout putting the flag at offset
                // 0.
                bool __ret = *(byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Returns the solution's number.
        /// </summary>
        public int NbContours
        {
            get 
            {
                // Read this only after a Perform call. The count comes straight from the native
                // object.
                int __ret = Module1.ContAnaNbContours(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Returns the  type of the  result.
        /// Line, Ellipse
        /// </summary>
        public GeomAbs_CurveType TypeContour
        {
            get 
            {
                // The native enum value is cast straight to the managed enum, so both must keep
                // the same numbering.
                global::GeomAbs_CurveType __ret = Module1.ContAnaTypeContour(NativeInstance);
                GC.KeepAlive(this);
                return (GeomAbs_CurveType)__ret;
            }
        }
    }
}
