using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter : math_FunctionWithDerivative
	{
		/// <summary>
		/// A zero address becomes null, and any other value is reinterpreted as this native type
		/// without any check.
		/// </summary>
		public static new global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero address returns null. The flag chooses whether disposing this wrapper frees the
		/// native object or leaves it to its owner.
		/// </summary>
		public static Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter((global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// A zero address returns null, so a caller never receives a wrapper around address zero.
		/// </summary>
		public static Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter((global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same pointer as this instance. Freeing through one leaves the clone
		/// pointing at released memory. The clone does not own it.
		/// </summary>
		public override object Clone()
		{
			return new Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter(NativeInstance, false);
		}
	};
}
