namespace NativeHandles
{
    using Occt;

    /// <summary>
    /// This class provides the explicit DeleteInstance function and allows us to access the protected destructor for this object.
    /// Corresponds to C++ class: Expr_RelationIterator
    /// </summary>
    public abstract unsafe partial class RelationIteratorBase : global::NativeHandles.RelationIteratorNativeBase
    {
        /// <summary>
        /// Called only while the wrapper owns the instance; the null check makes a second call
        /// harmless.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
        if(null != _NativeInstance)
            {
      var instance = (global::Expr_RelationIterator*) _NativeInstance;
      // The two native calls run in this order on the same pointer before it is cleared.
      global::Module1.bapi((global::cfg*) instance);
      global::Module1.bpiv(instance);
      // Cleared here so a later BaseDestruct or SetInstance cannot free the same object again.
      _NativeInstance = (null);
            }
        }

    } // class Expr_RelationIterator

} // namespace NativeHandles
