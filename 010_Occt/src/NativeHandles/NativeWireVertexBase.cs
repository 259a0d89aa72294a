/*
 * Gives the wire-vertex wrapper its native release, run whenever an owning wrapper drops its
 * pointer.
 */
namespace NativeHandles
{
    public abstract partial class NativeWireVertexBase : NativeVertexBase
    {
        /// <summary>
        /// 销毁资源
        /// </summary>
        protected override unsafe void DeleteInstance()
        {

            ShapeFix_WireVertex* instance; 
            ShapeFix_WireVertex* tool = this._NativeInstance;
            if (tool != null)
            {
                instance = tool;
                // The pointer goes through two native calls in turn; the field is then cleared.
                Module1.bkha((ShapeAnalysis_WireVertex *)instance);
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }
        }
    }
}
