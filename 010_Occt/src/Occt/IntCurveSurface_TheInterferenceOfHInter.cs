/*
 * Exposes the curve–surface interference computation on top of the Intf_Interference wrapper.
 * Static To and Cast turn raw pointers into typed pointers or wrappers. The Perform and
 * Interference overloads turn their managed arguments into native pointers for one Module1 call.
 * Every overload runs the same steps in the same order: read this object's pointer, optionally
 * create the out Bnd_BoundSortBox, null-check the wrapper arguments from last to first, read their
 * pointers, make the native call, then keep this wrapper alive. Perform always goes through
 * Module1.bydn and Interference through Module1.bydm, each with several argument shapes, and all
 * of them return void.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

#pragma warning disable 1591

namespace Occt
{
    /// <summary>
    /// 供外部调用的C#类
    /// </summary>
    public partial class IntCurveSurface_TheInterferenceOfHInter : Intf_Interference
    {
        /// <summary>
        /// Hides the inherited To so callers get the derived native pointer type; IntPtr.Zero
        /// becomes a null pointer rather than a cast of zero.
        /// </summary>
        public static new unsafe global::IntCurveSurface_TheInterferenceOfHInter* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : (global::IntCurveSurface_TheInterferenceOfHInter*)instancePtr.ToPointer());
        }
        /// <summary>
        /// A zero pointer yields null instead of a wrapper around nothing; the deleteOnFinalize
        /// flag is passed on to the new wrapper's constructor.
        /// </summary>
        public static unsafe IntCurveSurface_TheInterferenceOfHInter Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new IntCurveSurface_TheInterferenceOfHInter((global::IntCurveSurface_TheInterferenceOfHInter*)instance.ToPointer(),deleteOnFinalize));
        }
        /// <summary>
        /// Same zero check; ownership is whatever the one-argument constructor sets.
        /// </summary>
        public static unsafe IntCurveSurface_TheInterferenceOfHInter Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new IntCurveSurface_TheInterferenceOfHInter((global::IntCurveSurface_TheInterferenceOfHInter*)instance.ToPointer()));
        }
        /// <summary>
        /// The clone shares this object's native pointer but is built with deleteOnFinalize false,
        /// so disposing it leaves the native object to this wrapper; since the inherited Equals
        /// compares pointers, the clone equals the original.
        /// </summary>
        public override unsafe object Clone()
        {
            return new IntCurveSurface_TheInterferenceOfHInter((global::IntCurveSurface_TheInterferenceOfHInter*)NativeInstance,false);
        }

        /// <summary>
        /// Lines variant with an out box: theBoundSB is assigned a new Bnd_BoundSortBox before any
        /// argument is checked, so the caller's variable is already set even if a later null check
        /// throws. The box's native pointer then goes to Module1.bydn with the lines array and
        /// polyhedron.
        /// </summary>
        public unsafe  void Perform (Intf_Array1OfLin theLins, IntCurveSurface_ThePolyhedronOfHInter thePolyh, out Bnd_BoundSortBox theBoundSB) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              Bnd_BoundSortBox _tmp_theBoundSB = theBoundSB=new Bnd_BoundSortBox();
              if ( object.ReferenceEquals(_tmp_theBoundSB,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Bnd_BoundSortBox* _tmp_theBoundSB_tmp_ = _tmp_theBoundSB.NativeInstance;
              // Arguments are checked from last to first, so a null thePolyh is reported before a
              // null theLins.
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(theLins,null) )
              {
                  throw new System.NullReferenceException();
              }
              // The lines array is passed as its raw NativeArray1OfLin pointer.
              NativeArray1OfLin* _tmp_theLins = theLins.NativeInstance;
               Module1.bydn(__this__,_tmp_theLins,_tmp_thePolyh,_tmp_theBoundSB_tmp_);
               // Keeps this wrapper reachable until the native call returns; otherwise the
               // finalizer could run mid-call and, when the wrapper owns its object, delete the
               // instance __this__ points to.
               GC.KeepAlive(this);
        }

        /// <summary>
        /// Single-line variant with an out box; theLin is a value converted by Occt.Module1._ToCPP
        /// rather than read through NativeInstance, and it is converted only after the polyhedron
        /// check has passed.
        /// </summary>
        public unsafe  void Perform (gp_Lin theLin, IntCurveSurface_ThePolyhedronOfHInter thePolyh, out Bnd_BoundSortBox theBoundSB) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              Bnd_BoundSortBox _tmp_theBoundSB = theBoundSB=new Bnd_BoundSortBox();
              if ( object.ReferenceEquals(_tmp_theBoundSB,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Bnd_BoundSortBox* _tmp_theBoundSB_tmp_ = _tmp_theBoundSB.NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              global::gp_Lin* _tmp_theLin;
              _tmp_theLin = Occt.Module1._ToCPP(theLin);
                   Module1.bydn(__this__,_tmp_theLin,_tmp_thePolyh,_tmp_theBoundSB_tmp_);
                   GC.KeepAlive(this);
        }

        /// <summary>
        /// Polygon variant with an out box; thePolyh is checked before thePolyg, and both pointers
        /// are read before the single bydn call.
        /// </summary>
        public unsafe  void Perform (IntCurveSurface_ThePolygonOfHInter thePolyg, IntCurveSurface_ThePolyhedronOfHInter thePolyh, out Bnd_BoundSortBox theBoundSB) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              Bnd_BoundSortBox _tmp_theBoundSB = theBoundSB=new Bnd_BoundSortBox();
              if ( object.ReferenceEquals(_tmp_theBoundSB,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Bnd_BoundSortBox* _tmp_theBoundSB_tmp_ = _tmp_theBoundSB.NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(thePolyg,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolygonOfHInter* _tmp_thePolyg = thePolyg.NativeInstance;
               Module1.bydn(__this__,_tmp_thePolyg,_tmp_thePolyh,_tmp_theBoundSB_tmp_);
               GC.KeepAlive(this);
        }

        /// <summary>
        /// Variants without a box call the three-argument form of Module1.bydn, so no
        /// Bnd_BoundSortBox is created and nothing is assigned on a null argument.
        /// </summary>
        public unsafe  void Perform (Intf_Array1OfLin theLins, IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(theLins,null) )
              {
                  throw new System.NullReferenceException();
              }
              NativeArray1OfLin* _tmp_theLins = theLins.NativeInstance;
               Module1.bydn(__this__,_tmp_theLins,_tmp_thePolyh);
               GC.KeepAlive(this);
        }

        /// <summary>
        /// Same line conversion as the boxed line variant, minus the out parameter.
        /// </summary>
        public unsafe  void Perform (gp_Lin theLin, IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              global::gp_Lin* _tmp_theLin;
              _tmp_theLin = Occt.Module1._ToCPP(theLin);
                   Module1.bydn(__this__,_tmp_theLin,_tmp_thePolyh);
                   GC.KeepAlive(this);
        }

        /// <summary>
        /// Same checks as the boxed polygon variant, minus the out parameter.
        /// </summary>
        public unsafe  void Perform (IntCurveSurface_ThePolygonOfHInter thePolyg, IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(thePolyg,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolygonOfHInter* _tmp_thePolyg = thePolyg.NativeInstance;
               Module1.bydn(__this__,_tmp_thePolyg,_tmp_thePolyh);
               GC.KeepAlive(this);
        }

        /// <summary>
        /// Interference marshals the polygon and polyhedron exactly like the polygon Perform but
        /// calls Module1.bydm instead of bydn.
        /// </summary>
        public unsafe  void Interference (IntCurveSurface_ThePolygonOfHInter thePolyg, IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(thePolyg,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolygonOfHInter* _tmp_thePolyg = thePolyg.NativeInstance;
               Module1.bydm(__this__,_tmp_thePolyg,_tmp_thePolyh);
               GC.KeepAlive(this);
        }


        /// <summary>
        /// Boxed Interference: as in Perform, the out box is created and assigned before thePolyh
        /// or thePolyg is checked, then passed last to bydm.
        /// </summary>
        public unsafe  void Interference (IntCurveSurface_ThePolygonOfHInter thePolyg, IntCurveSurface_ThePolyhedronOfHInter thePolyh, out Bnd_BoundSortBox theBoundSB) 
        {
              global::IntCurveSurface_TheInterferenceOfHInter* __this__ = NativeInstance;
              Bnd_BoundSortBox _tmp_theBoundSB = theBoundSB=new Bnd_BoundSortBox();
              if ( object.ReferenceEquals(_tmp_theBoundSB,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Bnd_BoundSortBox* _tmp_theBoundSB_tmp_ = _tmp_theBoundSB.NativeInstance;
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
              if ( object.ReferenceEquals(thePolyg,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolygonOfHInter* _tmp_thePolyg = thePolyg.NativeInstance;
               Module1.bydm(__this__,_tmp_thePolyg,_tmp_thePolyh,_tmp_theBoundSB_tmp_);
               GC.KeepAlive(this);
        }

    }
} //namespace Occt
