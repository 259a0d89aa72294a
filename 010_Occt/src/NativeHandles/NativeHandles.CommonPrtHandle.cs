/*
 * Supplies the native deletion that the base wrapper requires. It frees the held
 * IntTools_CommonPrt only when the pointer is non-null.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe partial class CommonPrtHandle : NativeCommonPrtBase
{
protected override void DeleteInstance()
	{
		{
			var d = _NativeInstance;
			if (!((IntPtr)d == IntPtr.Zero))
			 {
IntTools_CommonPrt *instance = d;
Module1.DeleteIntTools_CommonPrt(instance);
Module1.bpiv(instance);
				// Nulled so that IsDisposed turns true.
				_NativeInstance = null;
			 }
		}
	}
	}
}
