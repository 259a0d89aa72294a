/*
 * Supplies the native cleanup for the image wrapper: a held pointer is passed once to Module1.auqq
 * with 1u, and the field is then reset to null.
 */
using System.Xml.Serialization;
using System;
namespace NativeHandles
{
	public abstract partial class ImageNativeBase : ImageNativeObject
	{
        protected unsafe override void DeleteInstance()
        {
            BRepAlgo_Image* nativeInstance = this._NativeInstance;
            if (IntPtr.Zero != (IntPtr)nativeInstance)
            {
                BRepAlgo_Image* obj = nativeInstance;

                Module1.auqq(obj, 1u);

                _NativeInstance = ((BRepAlgo_Image*)0);
            }
        }
	}
}
