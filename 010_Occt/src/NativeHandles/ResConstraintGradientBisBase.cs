/*
 * Releases the owned native pointer by calling Module1.bcxb and then Module1.bpiv, and sets the
 * field to null so that a later call skips both.
 */
using System;

namespace NativeHandles
{
	public abstract partial class ResConstraintGradientBisBase : ResConstraintGradientBisNativeBase
	{
		protected override unsafe void DeleteInstance ()
		{
			GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* nint = this._NativeInstance;
			if (nint != null) {
				GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* gintptr = nint;
				Module1.bcxb (gintptr);
				Module1.bpiv (gintptr);
				this._NativeInstance = null;
			}
		}
	}
}
