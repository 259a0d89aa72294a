/*
 * Releases a native IntPolyh_SectionLine for SectionLineHandleBase by handing a non-null pointer
 * to Module1.bgah with 1u and then nulling the field.
 */
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
    public abstract partial class SectionLineHandle : SectionLineHandleBase
    {
        protected unsafe override void DeleteInstance()
        {
            IntPolyh_SectionLine* ptr = this._NativeInstance;
            if (ptr != null)
            {
                Module1.bgah(ptr, 1u);
                this._NativeInstance = null;
            }
        }
    }
}
