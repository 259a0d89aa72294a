/*
 * Supplies the native deletion that the base wrapper requires. It frees the held IntTools_EdgeFace
 * only when the pointer is non-null.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe partial class EdgeFaceHandle : NativeEdgeFaceBase
{
protected override void DeleteInstance()
	{
		{
			var d = _NativeInstance;
			if (!((IntPtr)d == IntPtr.Zero))
			 {
IntTools_EdgeFace *instance = d;
Module1.DeleteIntTools_EdgeFace(instance);
Module1.bpiv(instance);
				// Nulled here so that the wrapper reads as disposed.
				_NativeInstance = null;
			 }
		}
	}
	}
}
