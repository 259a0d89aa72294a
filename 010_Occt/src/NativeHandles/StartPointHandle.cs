/*
 * Releases a native IntPolyh_StartPoint for StartPointHandleBase: a non-null pointer is passed to
 * Module1.bpiv and the field is set to null afterwards.
 */
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
    public abstract partial class StartPointHandle : StartPointHandleBase
    {
        protected unsafe override void DeleteInstance()
        {
            IntPolyh_StartPoint* ptr = this._NativeInstance;
            if (ptr != null)
            {
                Module1.bpiv((void*)ptr);
                this._NativeInstance = null;
            }
        }
    }
}
