/*
 * Builds managed AdvApprox_EvaluatorFunction wrappers from raw addresses. IntPtr.Zero becomes a
 * null pointer or a null wrapper rather than a wrapper around address zero.
 */
namespace Occt
{
	using System;
	using NativeHandles;
	using System.Runtime;
	using System.Runtime.InteropServices;
	
	public unsafe partial class AdvApprox_EvaluatorFunction : NativeHandles.NativeAdvEvaluatorBase
	{
		#region ch and h functions

		public static BSplCLib_EvaluatorFunction* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (BSplCLib_EvaluatorFunction*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The ownership flag is passed straight to the constructor. The overload below leaves
		/// ownership to that constructor's default.
		/// </summary>
		public static AdvApprox_EvaluatorFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new AdvApprox_EvaluatorFunction((BSplCLib_EvaluatorFunction*)instance.ToPointer(), deleteOnFinalize);
		}

		public static new AdvApprox_EvaluatorFunction Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new AdvApprox_EvaluatorFunction((BSplCLib_EvaluatorFunction*)instance.ToPointer());
		}


		#endregion
	}
}
