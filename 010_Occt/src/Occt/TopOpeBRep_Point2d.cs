using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Point 2d dans un edge.
	/// </summary>
	public partial class TopOpeBRep_Point2d : NativeHandles.Point2dNativeHandle
	{

		#region Methods

		#region Static

			/// <summary>
			/// Returns a null pointer for IntPtr.Zero; the pointer is reinterpreted without any
			/// check of its type.
			/// </summary>
			public static unsafe new global::TopOpeBRep_Point2d* To(IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) return (global::TopOpeBRep_Point2d*)null;
				return (global::TopOpeBRep_Point2d*)instancePtr.ToPointer();
			}

			/// <summary>Cast a native pointer to a new instance of TopOpeBRep_Point2d.</summary>
			public unsafe static new TopOpeBRep_Point2d Cast(IntPtr instance,bool deleteOnFinalize)
			{
				// A zero pointer gives a null wrapper; deleteOnFinalize decides whether disposing
				// this wrapper destroys the native point.
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_Point2d)null; return new TopOpeBRep_Point2d((global::TopOpeBRep_Point2d*)instance.ToPointer(), deleteOnFinalize);
			}


			public unsafe new static TopOpeBRep_Point2d Cast(IntPtr instance)
			{
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_Point2d)null; return new TopOpeBRep_Point2d((global::TopOpeBRep_Point2d*)instance.ToPointer());
			}
		#endregion

		#region Public Old Way
		#endregion

		#region Public New Way
		#endregion

#endregion

		#region Constructors

		#endregion

		#region Properties

		#endregion
		#region Fields
		#endregion
	    /// <summary>
	    /// The copy shares the native point with this wrapper. The clone does not own it.
	    /// </summary>
	    public override unsafe object Clone() 
		{
			return new TopOpeBRep_Point2d ( NativeInstance, false );
		}
	}
}
