/*
 * Frees the native object behind a wrapper that owns it. DeleteInstance passes the pointer to two
 * native calls in a fixed order and then clears the field.
 */
namespace NativeHandles
{
    using named = global::System;
    
    
    /// <summary>
    /// <para>Base class for all non-handled Occt.NET objects.</para>
    /// </summary>
    public abstract unsafe partial class PrismHandle : PrismBase
    {
        protected override void DeleteInstance()
        {
            LocOpe_Prism* temp = this._NativeInstance;
            // A null pointer skips both native calls, so an empty wrapper frees nothing.
            if ((temp != ((LocOpe_Prism*)(0))))
            {
                LocOpe_Prism* inst = temp;
                global::Module1.bgip(inst);
                global::Module1.bpiv(((void*)(inst)));
                this._NativeInstance = ((LocOpe_Prism*)(0));
            }
        }
    }
}
