/*
 * Implements DeleteInstance for NativeSortCriterionObject with two calls on one pointer, in order.
 * First SelectMgr_SortCriterion__SelectMgr_SortCriterion receives it as
 * opencascade.NativeSortCriterion*, then SelectMgrModule.delete receives it as void*. The field is
 * nulled afterwards, so the null check stops a second pass.
 */
namespace NativeHandles
{
    /// <summary>
    /// Wrapper that destroys and frees its native SelectMgr_SortCriterion instance.
    /// </summary>
    public abstract partial class OwnedNativeSortCriterionObject : NativeSortCriterionObject {
        protected override unsafe void DeleteInstance() {
            SelectMgr_SortCriterion* instance = _NativeInstance;
            if (instance != null) {
                SelectMgrModule.SelectMgr_SortCriterion__SelectMgr_SortCriterion((opencascade.NativeSortCriterion*) instance);
                SelectMgrModule.delete((void*) instance);
                _NativeInstance = null;
            }
        }
    }
}
