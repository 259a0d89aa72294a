using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
	/// <summary>
	/// <para>Constructs the quasi-uniform distribution of parameter on the adaptor curve C.</para>
	/// <para>The parameter computation is such that the deflection between the curve C and its linear approximation on the range of parameter between two consecutive parameter is constant.</para>
	/// <para>Computation is done in polynomial time, therefore it could be efficient low-cost to build node samples.</para>
	/// <para>The parameter Tol is the upper limit of the deviation between the curve and its linear approximation between two consecutive parameters.</para>
	/// </summary>
	public unsafe partial class GCPnts_QuasiUniformAbscissa : NativeHandles.QuasiUniformAbscissaOwner
	{
		
		/// <summary>
		/// Zero maps to a null pointer; any other address is reinterpreted as this native type.
		/// </summary>
		public new static global::GCPnts_QuasiUniformAbscissa* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::GCPnts_QuasiUniformAbscissa*)instancePtr.ToPointer();
		}
		
		/// <summary>
		/// A zero address yields null. The flag decides whether this wrapper frees the native
		/// object when disposed.
		/// </summary>
		public new static GCPnts_QuasiUniformAbscissa Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_QuasiUniformAbscissa((global::GCPnts_QuasiUniformAbscissa*)instance.ToPointer(), deleteOnFinalize );
		}
		
		public new static GCPnts_QuasiUniformAbscissa Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new GCPnts_QuasiUniformAbscissa((global::GCPnts_QuasiUniformAbscissa*)instance.ToPointer());
		}
		
		/// <summary>
		/// The clone shares the native address with this wrapper; no native copy is made here.
		/// </summary>
		public override object Clone()
		{
			return new GCPnts_QuasiUniformAbscissa(NativeInstance, false);
		}
    }
}
