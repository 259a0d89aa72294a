using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Occt
{
	public partial class TopOpeBRep_FacesFiller : NativeHandles.FacesFillerWrapper
	{

		#region Methods

		#region Static

			/// <summary>
			/// Returns a null pointer for IntPtr.Zero rather than a pointer to address zero; no
			/// wrapper is created and no ownership changes.
			/// </summary>
			public static unsafe new global::TopOpeBRep_FacesFiller* To(IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) return (global::TopOpeBRep_FacesFiller*)null;
				return (global::TopOpeBRep_FacesFiller*)instancePtr.ToPointer();
			}

			/// <summary>Cast a native pointer to a new instance of TopOpeBRep_FacesFiller.</summary>
			public unsafe static new TopOpeBRep_FacesFiller Cast(IntPtr instance,bool deleteOnFinalize)
			{
				// A zero pointer yields a null wrapper instead of one that would report
				// IsDisposed; deleteOnFinalize decides whether disposing this wrapper destroys the
				// native object.
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_FacesFiller)null; return new TopOpeBRep_FacesFiller((global::TopOpeBRep_FacesFiller*)instance.ToPointer(), deleteOnFinalize);
			}


			/// <summary>
			/// Uses the single-argument constructor, so ownership follows that constructor's
			/// default rather than an explicit flag.
			/// </summary>
			public unsafe new static TopOpeBRep_FacesFiller Cast(IntPtr instance)
			{
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_FacesFiller)null; return new TopOpeBRep_FacesFiller((global::TopOpeBRep_FacesFiller*)instance.ToPointer());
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
	    /// The copy wraps the same native pointer, so two wrappers share one native object;
	    /// disposing this wrapper can leave the clone pointing at released memory. The
	    /// clone does not own it.
	    /// </summary>
	    public override unsafe object Clone() 
		{
			return new TopOpeBRep_FacesFiller ( NativeInstance, false );
		}
	}
}
