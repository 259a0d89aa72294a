namespace Occt
{
using System;
using NativeHandles;
        
    /// <summary>
    /// This class is an auto-generated wrapper around the C++ class: Expr_RelationIterator
    /// </summary>
    public partial class Expr_RelationIterator 
    : RelationIteratorBase
        {

        // Convert an IntPtr to the .NET wrapper class.
        public static unsafe global::Expr_RelationIterator* To(IntPtr instancePtr)
        {
            // A zero IntPtr gives a null pointer; any other value is reinterpreted as-is.
            unsafe{
                if(instancePtr == IntPtr.Zero) {
                    return null;
                }else{
                    return (global::Expr_RelationIterator*)instancePtr.ToPointer();
                }
            }
        }

        //Converts an IntPtr to this .NET wrapper class.
        public static unsafe global::Occt.Expr_RelationIterator Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer gives null rather than a wrapper that already reports IsDisposed.
            return instance == IntPtr.Zero 
                ? null
                : new global::Occt.Expr_RelationIterator((global::Expr_RelationIterator*)instance.ToPointer(), deleteOnFinalize);
        }

        //Converts an IntPtr to this .NET wrapper class.
        public static unsafe global::Occt.Expr_RelationIterator Cast(IntPtr instance)
        {
            // This overload takes ownership, so the wrapper frees the native iterator when
            // disposed.
            return instance == IntPtr.Zero 
                ? null
                : new global::Occt.Expr_RelationIterator((global::Expr_RelationIterator*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native iterator and makes no copy of it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            //Don't create a new C++ instance - convert the current NativeInstance wrapper into the .NET type
            return new global::Occt.Expr_RelationIterator(this.NativeInstance, false);
        }
    } // class Expr_RelationIterator

} // namespace Occt
