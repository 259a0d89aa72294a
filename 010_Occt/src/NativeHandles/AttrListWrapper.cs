/*
 * Supplies the native deletion for attribute-list wrappers. DeleteInstance passes a non-null
 * pointer to Module1.bdxu (cast to NativeAttrListHandle*) and then to Module1.bpiv, in that order.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using NativeHandles;
namespace NativeHandles
{
	public abstract unsafe partial class AttrListWrapper : AttrListBase
	{
        protected override void DeleteInstance()
        {
            global::MoniTool_AttrList * CurPtr;
            global::MoniTool_AttrList * TempPtr = _NativeInstance;
            if ( TempPtr != null)
            {
                CurPtr = TempPtr;
                Module1.bdxu((global::NativeAttrListHandle*)CurPtr);
                Module1.bpiv(CurPtr);
                // Nulling the pointer here makes IsDisposed true, so ReleaseNative skips later
                // deletions.
                _NativeInstance = null;
            }
        }
	}
   
}
