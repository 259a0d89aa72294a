/*
 * Releases an owned wedge in two steps, first Module1.BRepPrim_GWedge_Destruct and then
 * Module1.bpiv on the same pointer, skipping null and clearing the field afterwards.
 */
namespace NativeHandles
{
    public abstract partial class ReleasingWedgeHandle : NativeWedgeHandle
    {
        protected override unsafe void DeleteInstance()
        {
            BRepPrim_GWedge* forMemoryRelease = this._NativeInstance;
            if (0L == (long)forMemoryRelease)
                return;
            BRepPrim_GWedge* wedgePtr = forMemoryRelease;
            Module1.BRepPrim_GWedge_Destruct(wedgePtr);
            Module1.bpiv((void*)wedgePtr);
            this._NativeInstance = null;
        }
    }
}
