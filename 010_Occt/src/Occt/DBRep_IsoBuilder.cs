/*
 * Wraps a native DBRep_IsoBuilder as a Geom2dHatch_Hatcher subclass, adding pointer casts, a
 * non-owning Clone and a NbDomains count.
 */
using System;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Hatcher that builds the isolines of a face for display.
	/// </summary>
	public partial class DBRep_IsoBuilder : Geom2dHatch_Hatcher
	{
		public static unsafe new global::DBRep_IsoBuilder* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::DBRep_IsoBuilder*)instancePtr;
		}
		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper around a null pointer.
		/// </summary>
		public static new unsafe DBRep_IsoBuilder Cast(IntPtr instance, bool deleteOnFinalize)
		{
			DBRep_IsoBuilder ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new DBRep_IsoBuilder((global::DBRep_IsoBuilder*)instance, deleteOnFinalize);
			return ret;
		}
		public static new unsafe DBRep_IsoBuilder Cast(IntPtr instance)
		{
			DBRep_IsoBuilder ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new DBRep_IsoBuilder((global::DBRep_IsoBuilder*)instance);
			return ret;
		}
		public override unsafe object Clone()
		{
			return new DBRep_IsoBuilder(NativeInstance, false);
		}
        public unsafe int NbDomains
        {
            get
            {
                // Read directly as the int at byte offset 800 of the native object, not through a
                // Module1 call.
                var ret = *(int*)((byte*)NativeInstance + 800);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
