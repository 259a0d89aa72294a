/*
 * Converts raw addresses into AdvApp2Var_EvaluatorFunc2Var wrappers, treating a zero address as
 * null both ways. To gives back the typed pointer, and each Cast overload constructs a fresh
 * managed wrapper around a non-zero address. One overload passes the caller's ownership flag and
 * the other relies on the constructor without one.
 */
namespace Occt
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class AdvApp2Var_EvaluatorFunc2Var : NativeHandles.NativeEvaluatorFuncBase
    {
        
        public static unsafe global::AdvApp2Var_EvaluatorFunc2Var* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return (((global::AdvApp2Var_EvaluatorFunc2Var*)(0)));
            }
            return (((global::AdvApp2Var_EvaluatorFunc2Var*)(instancePtr.ToPointer())));
        }
        
        public static unsafe AdvApp2Var_EvaluatorFunc2Var Cast(System.IntPtr instance, 
                [MarshalAs(UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            AdvApp2Var_EvaluatorFunc2Var ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // A new wrapper is made on every call, so two casts of one address give distinct
                // objects that hold the same native instance.
                ret = new AdvApp2Var_EvaluatorFunc2Var(((global::AdvApp2Var_EvaluatorFunc2Var*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        public static unsafe AdvApp2Var_EvaluatorFunc2Var Cast(System.IntPtr instance)
        {
            AdvApp2Var_EvaluatorFunc2Var ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // Leaves the ownership choice to the constructor that takes only the pointer.
                ret = new AdvApp2Var_EvaluatorFunc2Var(((global::AdvApp2Var_EvaluatorFunc2Var*)(instance.ToPointer())));
            }
            return ret;
        }
    }
}
