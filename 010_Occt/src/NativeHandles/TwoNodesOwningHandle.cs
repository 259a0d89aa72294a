/*
 * Gives TwoNodesNativeBase its DeleteInstance: a non-null pointer goes to Module1.delete with 8,
 * then the field is nulled; a null pointer is skipped.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using NativeHandles;
namespace NativeHandles
{
	public abstract unsafe partial class TwoNodesOwningHandle : TwoNodesNativeBase
	{
        protected override void DeleteInstance()
        {
            global::MeshVS_TwoNodes * temp = _NativeInstance;
            if ( temp != null)
            {
                Module1.delete(temp,8);
                _NativeInstance = null;
            }
        }
	}
   
}
