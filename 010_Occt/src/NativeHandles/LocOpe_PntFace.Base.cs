/*
 * Frees the native object behind a wrapper that owns it. The base release path calls
 * DeleteInstance, which hands the pointer to two native calls and then clears the field.
 */
namespace NativeHandles
{
    using named = global::System;
    
    
    /// <summary>
    /// <para>Base class for all non-handled Occt.NET objects.</para>
    /// </summary>
    public abstract unsafe partial class PntFaceHandle : PntFaceHandleBase
    {
        protected override void DeleteInstance()
        {
            LocOpe_PntFace* temp = this._NativeInstance;
            // A null pointer skips both native calls, so a wrapper that is already empty frees
            // nothing.
            if ((temp != ((LocOpe_PntFace*)(0))))
            {
                LocOpe_PntFace* inst = temp;
                global::Module1.bghl(inst);
                global::Module1.bpiv(((void*)(inst)));
                this._NativeInstance = ((LocOpe_PntFace*)(0));
            }
        }
    }
}
