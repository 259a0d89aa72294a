/*
 * Supplies the native deletion that the base wrapper requires. It frees the held IntTools_EdgeEdge
 * only when the pointer is non-null.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public abstract unsafe partial class EdgeEdgeHandle : NativeEdgeEdgeBase
{
protected override void DeleteInstance()
	{
		{
			var d = _NativeInstance;
			if (!((IntPtr)d == IntPtr.Zero))
			 {
IntTools_EdgeEdge *instance = d;
Module1.DeleteIntTools_EdgeEdge(instance);
Module1.bpiv(instance);
				// Cleared so that IsDisposed reports true afterwards.
				_NativeInstance = null;
			 }
		}
	}
	}
}
