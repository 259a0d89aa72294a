/*
 * Exposes a native exact curve–surface intersector to managed code. Perform hands start values and
 * six further parameters to the native side through byda; IsDone, IsEmpty, Point, ParameterOnCurve
 * and Function then read the native state through separate Module1 calls. Each member follows its
 * native call with GC.KeepAlive, so the wrapper, and with it the owned pointer, outlives that
 * call. Deletion comes from NativeExactIntersectorDeleter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt 
{ 
    public unsafe partial class IntCurveSurface_TheExactHInter : NativeHandles.NativeExactIntersectorDeleter
    {
        public new static global::IntCurveSurface_TheExactHInter *To(System.IntPtr instancePtr) 
        { 
            if (instancePtr == System.IntPtr.Zero) return null; 
            return (global::IntCurveSurface_TheExactHInter*)instancePtr.ToPointer(); 
        } 
        /// <summary>
        /// Zero yields null rather than a wrapper; otherwise ownership follows deleteOnFinalize.
        /// </summary>
        public new static IntCurveSurface_TheExactHInter Cast(System.IntPtr instance, bool deleteOnFinalize) 
        { 
            if (instance == System.IntPtr.Zero) return null; 
            return new IntCurveSurface_TheExactHInter((global::IntCurveSurface_TheExactHInter*)instance.ToPointer(), deleteOnFinalize);
        } 
        /// <summary>
        /// The single-argument form leaves ownership to that constructor's default.
        /// </summary>
        public new static IntCurveSurface_TheExactHInter Cast(System.IntPtr instance) 
        { 
            if (instance == System.IntPtr.Zero) return null;
            return new IntCurveSurface_TheExactHInter((global::IntCurveSurface_TheExactHInter*)instance.ToPointer());
        } 

        /// <summary>
        /// Shares NativeInstance. The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            return new IntCurveSurface_TheExactHInter(NativeInstance, false);
        }


        // @brief
        // Sets the initial values of parameters and perform the intersection.
        public void Perform(double U, double V, double W, out math_FunctionSetRoot Rsnld, double u0, double v0, double u1, double v1, double w0, double w1)
        {
            // Rsnld is always a fresh solver object; its native pointer goes to byda together with
            // U, V, W and the remaining six values in the order u0, v0, u1, v1, w0, w1.
            Rsnld = new math_FunctionSetRoot();
            math_FunctionSetRoot PtrRsnld = Rsnld;
            if (object.ReferenceEquals(PtrRsnld, null)) 
                throw new System.NullReferenceException();
            global::math_FunctionSetRoot* ptrRsnld = PtrRsnld.NativeInstance;
            Module1.byda(NativeInstance, U, V, W, ptrRsnld, u0, v0, u1, v1, w0, w1);
            // Keeps this wrapper alive until byda has returned.
            System.GC.KeepAlive(this);
        }

        public bool IsDone 
        { 
            get
            {
                bool ret_val = Module1.bydf(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public bool IsEmpty 
        { 
            get
            {
                bool ret_val = Module1.byde(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public gp_Pnt Point 
        { 
            get
            {
                gp_Pnt ret_val = Module1._ToNET(Module1.bydd(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public double ParameterOnCurve 
        { 
            get
            {
                double ret_val = Module1.bydc(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public IntCurveSurface_TheCSFunctionOfHInter Function 
        { 
            get
            { 
                // Each read wraps the pointer returned by bydb in a new object, so repeated reads
                // give distinct wrapper instances.
                IntCurveSurface_TheCSFunctionOfHInter ret_val = new IntCurveSurface_TheCSFunctionOfHInter(Module1.bydb(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }
    }
} 
