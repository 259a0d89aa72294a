/*
 * Gives constraint-couple wrappers their release step: a non-null pointer is handed to
 * Module1.bpiv, and the field is then cleared so the wrapper reads as disposed.
 */
using Occt;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe partial class ConstraintCoupleHandle : global::NativeHandles.ConstraintCoupleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::AppParCurves_ConstraintCouple* myPtr = this._NativeInstance;
            if (null != myPtr)
            {
                Module1.bpiv(myPtr);
                _NativeInstance = null;
            }
        }
    }
}
