/*
 * Releases a native Intrv_Interval for IntervalHandleBase: a non-null pointer goes to Module1.bpiv
 * and the field is cleared, so later calls do nothing.
 */
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
    public abstract partial class IntervalHandle : IntervalHandleBase
    {
        protected unsafe override void DeleteInstance()
        {
            Intrv_Interval* ptr = this._NativeInstance;
            if (ptr != null)
            {
                Module1.bpiv((void*)ptr);
                this._NativeInstance = null;
            }
        }
    }
}
