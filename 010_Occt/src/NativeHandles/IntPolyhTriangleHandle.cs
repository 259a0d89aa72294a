/*
 * Releases a native IntPolyh_Triangle for TriangleHandleBase by passing a non-null pointer to
 * Module1.bpiv and then clearing the field, so a repeated call does nothing.
 */
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using NativeHandles;
using Occt;

namespace NativeHandles
{
    public abstract partial class IntPolyhTriangleHandle : TriangleHandleBase
    {
        protected unsafe override void DeleteInstance()
        {
            IntPolyh_Triangle* ptr = this._NativeInstance;
            if (ptr != null)
            {
                Module1.bpiv((void*)ptr);
                this._NativeInstance = null;
            }
        }
    }
}
