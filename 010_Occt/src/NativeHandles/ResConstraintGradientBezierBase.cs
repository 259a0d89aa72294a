/*
 * Releases the owned native pointer by calling Module1.bcxe and then Module1.bpiv, and sets the
 * field to null so that a later call skips both.
 */
using System;

namespace NativeHandles
{
	public abstract partial class ResConstraintGradientBezierBase : ResConstraintGradientBezierNativeBase
	{
		protected override unsafe void DeleteInstance ()
		{
			GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* nint = this._NativeInstance;
			if (nint != null) {
				GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* gintptr = nint;
				Module1.bcxe (gintptr);
				Module1.bpiv (gintptr);
				this._NativeInstance = null;
			}
		}
	}
}
