/*
 * Releases a native IntPolyh_Tools for ToolsHandleBase by passing a non-null pointer to
 * Module1.delete with 1u and then clearing the field.
 */
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using NativeHandles;
using Occt;

namespace NativeHandles
{
    public abstract partial class ToolsHandle : ToolsHandleBase
    {
        protected unsafe override void DeleteInstance()
        {
            IntPolyh_Tools* ptr = this._NativeInstance;
            if (ptr != null)
            {
                Module1.delete((void*)ptr, 1u);
                this._NativeInstance = null;
            }
        }
    }
}
