/*
 * Typed entry points for wrapping a native IntCurveSurface_HInter. To and both Cast overloads map
 * IntPtr.Zero to null instead of a wrapper, and Clone returns a second wrapper over the same
 * native object with the ownership flag set to false.
 */
using System;

namespace Occt 
{ 
    public unsafe partial class IntCurveSurface_HInter : IntCurveSurface_Intersection
    {
        public new static global::IntCurveSurface_HInter *To(System.IntPtr instancePtr) 
        { 
            if (instancePtr == System.IntPtr.Zero) return null; 
            return (global::IntCurveSurface_HInter*)instancePtr.ToPointer(); 
        } 
        /// <summary>
        /// Lets the caller choose ownership; pass false when another holder will delete the object.
        /// </summary>
        public new static IntCurveSurface_HInter Cast(System.IntPtr instance, bool deleteOnFinalize) 
        { 
            if (instance == System.IntPtr.Zero) return null; 
            return new IntCurveSurface_HInter((global::IntCurveSurface_HInter*)instance.ToPointer(), deleteOnFinalize);
        } 
        public new static IntCurveSurface_HInter Cast(System.IntPtr instance) 
        { 
            if (instance == System.IntPtr.Zero) return null;
            return new IntCurveSurface_HInter((global::IntCurveSurface_HInter*)instance.ToPointer());
        } 

        public override object Clone()
        {
            return new IntCurveSurface_HInter(NativeInstance, false);
        }


    
    }
} 
