namespace Occt
{
using System;
using NativeHandles;
        
    /// <summary>
    /// This class is an auto-generated wrapper around the C++ class: Expr_RUIterator
    /// </summary>
    public partial class Expr_RUIterator 
    : RUIteratorBase
        {

        // Convert an IntPtr to the .NET wrapper class.
        public static unsafe global::Expr_RUIterator* To(IntPtr instancePtr)
        {
            // A zero IntPtr gives a null pointer; any other value is reinterpreted as-is.
            unsafe{
                if(instancePtr == IntPtr.Zero) {
                    return null;
                }else{
                    return (global::Expr_RUIterator*)instancePtr.ToPointer();
                }
            }
        }

        //Converts an IntPtr to this .NET wrapper class.
        public static unsafe global::Occt.Expr_RUIterator Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer gives null rather than a wrapper that already reports IsDisposed.
            return instance == IntPtr.Zero 
                ? null
                : new global::Occt.Expr_RUIterator((global::Expr_RUIterator*)instance.ToPointer(), deleteOnFinalize);
        }

        //Converts an IntPtr to this .NET wrapper class.
        public static unsafe global::Occt.Expr_RUIterator Cast(IntPtr instance)
        {
            // This overload takes ownership, so the wrapper frees the native iterator when
            // disposed.
            return instance == IntPtr.Zero 
                ? null
                : new global::Occt.Expr_RUIterator((global::Expr_RUIterator*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native iterator and makes no copy of it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            //Don't create a new C++ instance - convert the current NativeInstance wrapper into the .NET type
            return new global::Occt.Expr_RUIterator(this.NativeInstance, false);
        }
    } // class Expr_RUIterator

} // namespace Occt
