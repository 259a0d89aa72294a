using System;
using System.Linq;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591 // 为了屏蔽 注释 CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace Occt
{
    /// <summary>
    ///<para>Provide tools to compute the intersection of two lines. Routines</para>
    ///<para>compute a segment in Three-dimension for 2D curves.</para>
    ///<para>Calculations are done directly from the 2D geometric definitions.</para>
    /// </summary>
    public partial class Intf_Tool:IntfToolOwner
    {
       
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>
        public unsafe static global::Intf_Tool* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers can test the result for null
            // without casting an empty IntPtr.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Intf_Tool*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified Native C++ instance pointer to this class.
        /// </summary>
        /// <param name="instance">The Native C++ instance.</param>
        /// <param name="deleteOnFinalize">When set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public unsafe static Intf_Tool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields a null wrapper rather than a wrapper around a null pointer. The
            // flag decides whether this wrapper deletes the native Intf_Tool when it is finalized
            // or disposed.
            var newObject = instance == IntPtr.Zero ? (Intf_Tool)null : new Intf_Tool((global::Intf_Tool*)instance.ToPointer(), deleteOnFinalize);
            return newObject;
        }
        /// <summary>
        /// Ownership is left to the single-argument constructor, so whether this wrapper deletes
        /// the native object depends on that constructor.
        /// </summary>
        public unsafe static Intf_Tool Cast(IntPtr instance)
        {
            var newObject = instance == IntPtr.Zero ? (Intf_Tool)null : new Intf_Tool((global::Intf_Tool*)instance.ToPointer());
            return newObject;
        }
        
        /// <summary>
        /// The clone wraps the same native instance; no native copy is made, so both wrappers see
        /// each other's changes to the tool.
        /// </summary>
        public unsafe override object Clone()
		{
			return new Intf_Tool(this.NativeInstance, false);
		}
        
        /// <summary>
        ///<para>Computes a rectangular box around LinCurve.</para>
        ///<para>calculates the biggest coordinate in u and v -2*bounding box,</para>
        ///<para>calculates times in u grpvenant around max</para>
        ///<para>and repeat the operation in v.</para>
        /// </summary>
        /// <param name="theLin2d"></param>
        /// <param name="bounding"></param>
        /// <param name="boxLin"></param>
        public unsafe void Lin2dBox(gp_Lin2d theLin2d, Bnd_Box2d bounding, out Bnd_Box2d boxLin)
		{
			// The out box is always a fresh Bnd_Box2d, so any value the caller held is never read.
			// The native call fills this box's own native instance in place.
			boxLin = new Bnd_Box2d();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			// This check guards the fresh box. Passing a null native pointer to the native call
			// would not surface as a managed error.
			Bnd_Box2d __localboxLin = boxLin;
			if (object.ReferenceEquals(__localboxLin, null))
			{
				throw new System.NullReferenceException();
			}
			global::Bnd_Box2d* __ptr_boxLin = __localboxLin.NativeInstance;
			global::Bnd_Box2d* __ptr_bounding;
			// A null bounding box is reported as a NullReferenceException here, before any native
			// call is made.
			if (object.ReferenceEquals(bounding, null))
			{
				throw new System.NullReferenceException();
			}
			__ptr_bounding = bounding.NativeInstance;
			// The 2D line is converted to its native form only after both box pointers are known
			// to be valid.
			global::gp_Lin2d* __ptr_theLin2d = Module1._ToCPP(theLin2d);
				
Module1.bzdu(__nativeThis,__ptr_theLin2d,__ptr_bounding,__ptr_boxLin);
// Keeps this wrapper reachable until the native call returns. Without it, the finalizer could
// release the native Intf_Tool while the call is still using it.
GC.KeepAlive(this);
		}
        /// <summary>
        ///<para>Computes a rectangular box around hypCurve.</para>
        ///<para>1 intersect boundingbox of surface and mid axis.</para>
        ///<para>2 calculates the biggest coordinate in  u and v.</para>
        ///<para>3 calculate times in v to grpvenant around max with limit max/100.</para>
        ///<para>4 change u and v in bisector calculation in u and in resulting hyperbola.</para>
        ///<para>5 calculate box in paremeters of hyperbola.</para>
        /// </summary>
        /// <param name="theHypr2d"></param>
        /// <param name="bounding"></param>
        /// <param name="boxHypr"></param>
        public unsafe void Hypr2dBox(gp_Hypr2d theHypr2d, Bnd_Box2d bounding, out Bnd_Box2d boxHypr)
		{
			// Same pattern as Lin2dBox: the fresh out box receives the result, and the null checks
			// run before the native call.
			boxHypr = new Bnd_Box2d();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			Bnd_Box2d __localboxHypr = boxHypr;
			if (object.ReferenceEquals(__localboxHypr, null))
			{
				throw new System.NullReferenceException();
			}
			global::Bnd_Box2d* __ptr_boxHypr = __localboxHypr.NativeInstance;
			global::Bnd_Box2d* __ptr_bounding;
			if (object.ReferenceEquals(bounding, null))
			{
				throw new System.NullReferenceException();
			}
			__ptr_bounding = bounding.NativeInstance;
			global::gp_Hypr2d* __ptr_theHypr2d = Module1._ToCPP(theHypr2d);
				
Module1.bzdt(__nativeThis,__ptr_theHypr2d,__ptr_bounding,__ptr_boxHypr);
// Keeps the native tool alive for the whole duration of the native call.
GC.KeepAlive(this);
		}
        /// <summary>
        ///<para>computes a parabol's 2d rectangular box</para>
        ///<para>minmaxdir: calculates the direction where the parabola is enclosed</para>
        ///<para>between the min- and the max-coordinate. The two points are both located</para>
        ///<para>on the apex-less side of the parabola</para>
        ///<para>range: calculates minimum maximum of the parabola and saves it in pcy</para>
        ///<para>grow with the parabolic aperture; note that grow is going to be</para>
        ///<para>limited by (+- 1000 * minmax.rady) </para>
        /// </summary>
        /// <param name="theParab2d"></param>
        /// <param name="bounding"></param>
        /// <param name="boxHypr"></param>
        public unsafe void Parab2dBox(gp_Parab2d theParab2d, Bnd_Box2d bounding, out Bnd_Box2d boxHypr)
		{
			// The out parameter is named boxHypr but holds the parabola's box. The steps are the
			// same as for the line and hyperbola variants.
			boxHypr = new Bnd_Box2d();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			Bnd_Box2d __localboxHypr = boxHypr;
			if (object.ReferenceEquals(__localboxHypr, null))
			{
				throw new System.NullReferenceException();
			}
			global::Bnd_Box2d* __ptr_boxHypr = __localboxHypr.NativeInstance;
			global::Bnd_Box2d* __ptr_bounding;
			if (object.ReferenceEquals(bounding, null))
			{
				throw new System.NullReferenceException();
			}
			__ptr_bounding = bounding.NativeInstance;
			global::gp_Parab2d* __ptr_theParab2d = Module1._ToCPP(theParab2d);
				
Module1.bzds(__nativeThis,__ptr_theParab2d,__ptr_bounding,__ptr_boxHypr);
// Keeps the native tool alive for the whole duration of the native call.
GC.KeepAlive(this);
		}
        /// <summary>
        ///<para>Computes a rectangular box around LinCurve.</para>
        ///<para>calculates the biggest coordinate in u and v -2*bounding box,</para>
        ///<para>calculates times in u grpvenant around max</para>
        ///<para>and repeat the operation in v.</para>
        /// </summary>
        /// <param name="theLin"></param>
        /// <param name="bounding"></param>
        /// <param name="boxLin"></param>
        public unsafe void LinBox(gp_Lin theLin, Bnd_Box bounding, out Bnd_Box boxLin)
		{
			// The 3D variants convert both boxes with _ToCPP instead of reading NativeInstance,
			// and they do no managed null check of their own.
			boxLin = new Bnd_Box();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			global::Bnd_Box* __ptr_boxLin;
			global::gp_Lin* __ptr_theLin;
			global::Bnd_Box* __ptr_bounding;
			__ptr_bounding = Module1._ToCPP(bounding);
			__ptr_boxLin = Module1._ToCPP(boxLin);
			__ptr_theLin = Module1._ToCPP(theLin);
// All three pointers are prepared before this call, and the out box must already exist so the
// native side can write into it.
Module1.bzdr(__nativeThis,__ptr_theLin,__ptr_bounding,__ptr_boxLin);
GC.KeepAlive(this);
		}
        /// <summary>
        ///<para>Computes a rectangular box around hypCurve.</para>
        ///<para>1 intersect boundingbox of surface and mid axis.</para>
        ///<para>2 calculates the biggest coordinate in  u and v.</para>
        ///<para>3 calculate times in v to grpvenant around max with limit max/100.</para>
        ///<para>4 change u and v in bisector calculation in u and in resulting hyperbola.</para>
        ///<para>5 calculate box in paremeters of hyperbola.</para>
        /// </summary>
        /// <param name="theHypr"></param>
        /// <param name="bounding"></param>
        /// <param name="boxHypr"></param>
        public unsafe void HyprBox(gp_Hypr theHypr, Bnd_Box bounding, out Bnd_Box boxHypr)
		{
			// Same conversion order as LinBox: bounding box first, then the out box, then the
			// curve.
			boxHypr = new Bnd_Box();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			global::Bnd_Box* __ptr_boxHypr;
			global::gp_Hypr* __ptr_theHypr;
			global::Bnd_Box* __ptr_bounding;
			__ptr_bounding = Module1._ToCPP(bounding);
			__ptr_boxHypr = Module1._ToCPP(boxHypr);
			__ptr_theHypr = Module1._ToCPP(theHypr);
Module1.bzdq(__nativeThis,__ptr_theHypr,__ptr_bounding,__ptr_boxHypr);
GC.KeepAlive(this);
		}
        /// <summary>
        ///<para>computes a parabol's 2d rectangular box</para>
        ///<para>minmaxdir: calculates the direction where the parabola is enclosed</para>
        ///<para>between the min- and the max-coordinate. The two points are both located</para>
        ///<para>on the apex-less side of the parabola</para>
        ///<para>range: calculates minimum maximum of the parabola and saves it in pcy</para>
        ///<para>grow with the parabolic aperture; note that grow is going to be</para>
        ///<para>limited by (+- 1000 * minmax.rady) </para>
        /// </summary>
        /// <param name="theParab"></param>
        /// <param name="bounding"></param>
        /// <param name="boxHypr"></param>
        public unsafe void ParabBox(gp_Parab theParab, Bnd_Box bounding, out Bnd_Box boxHypr)
		{
			// The 3D parabola box is written into boxHypr despite its name.
			boxHypr = new Bnd_Box();
			global::Intf_Tool* __nativeThis = this.NativeInstance;
			global::Bnd_Box* __ptr_boxHypr;
			global::gp_Parab* __ptr_theParab;
			global::Bnd_Box* __ptr_bounding;
			__ptr_bounding = Module1._ToCPP(bounding);
			__ptr_boxHypr = Module1._ToCPP(boxHypr);
			__ptr_theParab = Module1._ToCPP(theParab);
Module1.bzdp(__nativeThis,__ptr_theParab,__ptr_bounding,__ptr_boxHypr);
GC.KeepAlive(this);
		}
        
        public unsafe Int32 NbSegments
        {
			get
            {
// Reads the segment count of the most recent box computation stored in the native tool.
int __ret = Module1.bzdv(this.NativeInstance);
// Keeps the wrapper alive until the native read has finished.
GC.KeepAlive(this);
			return __ret;
			}
		}
        /// <summary>
        /// <para>Value of parameter on line for first point of a segment on a parabol    3d parameter = - 0.5 * PI + (11 - SegmentNum ) * PI / (NumberOfPoints-1)</para>
        /// <para>Is a number between 0 and NbSegments + 1 </para>
        /// <para>0 tan field is empty</para>
        /// </summary>
        public unsafe Double BeginParam(Int32 SegmentNum)
		{
// SegmentNum is passed to the native side unchanged, with no managed range check.
double __ret = Module1.bzdo(this.NativeInstance,SegmentNum);
GC.KeepAlive(this);
			return __ret;
		}
        /// <summary>
        /// <para>Value of parameter on line for second point of a segment on a parabol    3d parameter = - 0.5 * PI + (11 - SegmentNum ) * PI / (NumberOfPoints-1)</para>
        /// <para>Is a number between 0 and NbSegments + 1 </para>
        /// <para>0 tan field is empty</para>
        /// </summary>
        public unsafe Double EndParam(Int32 SegmentNum)
		{
// SegmentNum is passed to the native side unchanged, with no managed range check. Pair this value
// with BeginParam for the same segment.
double __ret = Module1.bzdn(this.NativeInstance,SegmentNum);
GC.KeepAlive(this);
			return __ret;
		}

    }
}
