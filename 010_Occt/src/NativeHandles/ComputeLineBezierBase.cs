/*
 * Frees the owned native pointer by passing it to Module1.bcxh and then Module1.bpiv, and nulls
 * the field so a repeat call does nothing.
 */
using System;

namespace NativeHandles
{
	public abstract partial class ComputeLineBezierBase : ComputeLineBezierNativeBase
	{
		protected override unsafe void DeleteInstance ()
		{
			GeomInt_TheComputeLineBezierOfWLApprox* nint = this._NativeInstance;
			if (nint != null) {
				GeomInt_TheComputeLineBezierOfWLApprox* gintptr = nint;
				Module1.bcxh (gintptr);
				Module1.bpiv (gintptr);
				this._NativeInstance = null;
			}
		}
	}
}
