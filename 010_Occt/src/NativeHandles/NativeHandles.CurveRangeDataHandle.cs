/*
 * Supplies the native deletion that the base wrapper requires. It hands the held pointer, with the
 * argument 1, to Module1 only when the pointer is non-null.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe partial class CurveRangeDataHandle : NativeCurveRangeDataBase
{
protected override void DeleteInstance()
	{
		{
			var d = _NativeInstance;
			if (!((IntPtr)d == IntPtr.Zero))
			 {
IntTools_CurveRangeLocalizeData *instance = d;
Module1.DeleteIntTools_CurveRangeLocalizeData(instance,1);
				// Cleared so that the wrapper now reads as disposed.
				_NativeInstance = null;
			 }
		}
	}
	}
}
