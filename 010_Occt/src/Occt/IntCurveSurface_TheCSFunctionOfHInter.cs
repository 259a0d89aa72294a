using System;

namespace Occt 
{ 
    // @brief
    // Describes functions for the Intersection for a curve with a surface.
    public unsafe partial class IntCurveSurface_TheCSFunctionOfHInter : math_FunctionSetWithDerivatives
    {
        /// <summary>
        /// Returns null for a zero handle instead of a pointer to address zero; any other value is
        /// reinterpreted without checking its type.
        /// </summary>
        public new static global::IntCurveSurface_TheCSFunctionOfHInter *ToNative(System.IntPtr instancePtr) 
        { 
            if (instancePtr == System.IntPtr.Zero) return null; 
            return (global::IntCurveSurface_TheCSFunctionOfHInter*)instancePtr.ToPointer(); 
        } 
        /// <summary>
        /// Wraps an existing native pointer; deleteOnFinalize decides whether disposing the wrapper
        /// frees the native object.
        /// </summary>
        public new static IntCurveSurface_TheCSFunctionOfHInter Cast(System.IntPtr instance, bool deleteOnFinalize) 
        { 
            if (instance == System.IntPtr.Zero) return null; 
            return new IntCurveSurface_TheCSFunctionOfHInter((global::IntCurveSurface_TheCSFunctionOfHInter*)instance.ToPointer(), deleteOnFinalize);
        } 
        /// <summary>
        /// Uses the single-argument constructor, whose ownership default comes from the base class.
        /// </summary>
        public new static IntCurveSurface_TheCSFunctionOfHInter Cast(System.IntPtr instance) 
        { 
            if (instance == System.IntPtr.Zero) return null;
            return new IntCurveSurface_TheCSFunctionOfHInter((global::IntCurveSurface_TheCSFunctionOfHInter*)instance.ToPointer());
        } 

        /// <summary>
        /// The copy shares the same native pointer, so both wrappers refer to one native object.
        /// </summary>
        public override object Clone()
        {
            return new IntCurveSurface_TheCSFunctionOfHInter(NativeInstance, false);
        }

        // @brief
        // Returns the point on surface for the last solution.
        public gp_Pnt Point 
        {
            get
            {
                // KeepAlive keeps this wrapper from being finalized while the native call still
                // reads its pointer.
                gp_Pnt ret_val = Module1._ToNET(Module1.bycy(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }
            
        // @brief
        // Returns the parameter on the curve for the last solution.
        public double Root 
        { 
            get
            {
                double ret_val = Module1.bycx(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }
            
        // @brief
        // Returns the Surface on which the computation is done.
        public Adaptor3d_Surface AuxillarSurface 
        { 
            get
            {
                Adaptor3d_Surface ret_val = Module1._ToNET(Module1.bycw(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        // @brief
        // Returns the Curve on which the computation is done.
        public Adaptor3d_Curve AuxillarCurve 
        { 
            get
            {
                Adaptor3d_Curve ret_val = Module1._ToNET(Module1.bycv(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }
    
    }
}
