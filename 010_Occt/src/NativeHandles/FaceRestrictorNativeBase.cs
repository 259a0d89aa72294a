/*
 * Supplies the native cleanup for the face-restrictor wrapper: a held pointer is passed to
 * Module1.auqk and then to Module1.bpiv, and the field is then cleared.
 */
using System.Xml.Serialization;
using System;
namespace NativeHandles
{
	public abstract partial class FaceRestrictorNativeBase : FaceRestrictorNativeObject
	{
        protected unsafe override void DeleteInstance()
        {
            BRepAlgo_FaceRestrictor* nativeInstance = this._NativeInstance;
            if (IntPtr.Zero != (IntPtr)nativeInstance)
            {
                BRepAlgo_FaceRestrictor* obj = nativeInstance;

                Module1.auqk(obj);
                Module1.bpiv((void*)obj);

                _NativeInstance = ((BRepAlgo_FaceRestrictor*)0);
            }
        }
	}
}
