/*
 * Supplies native deletion for progress-scope wrappers. A non-null pointer goes to Module1.bgxy
 * and then to Module1.bpiv, and is then nulled so that IsDisposed becomes true.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using NativeHandles;
namespace NativeHandles
{
	public abstract unsafe partial class ProgressScopeWrapper : ProgressScopeBase
	{
        protected override void DeleteInstance()
        {
            global::Message_ProgressScope * CurPtr;
            global::Message_ProgressScope * TempPtr = _NativeInstance;
            if ( TempPtr != null)
            {
                CurPtr = TempPtr;
                Module1.bgxy(CurPtr);
                Module1.bpiv(CurPtr);
                _NativeInstance = null;
            }
        }
	}
   
}
