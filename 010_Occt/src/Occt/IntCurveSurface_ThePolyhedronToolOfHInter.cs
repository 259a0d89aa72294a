/*
 * Static query helpers over a polyhedron wrapper. Each one throws NullReferenceException for a
 * null argument, takes the polyhedron's native pointer and passes it, with any indices, to a
 * Module1 function. Object results (Bnd_Box, Bnd_HArray1OfBox, gp_Pnt) are wrapped by
 * Module1._ToNET, while numeric and boolean results are cast straight from the native return
 * value. GetBorderDeflection is the one member that skips Module1 and reads a double directly from
 * the native object's memory.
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
    public sealed class IntCurveSurface_ThePolyhedronToolOfHInter
    {
        /// <summary>
        /// The Bnd_Box is Module1._ToNET applied to whatever bycc returns for this pointer.
        /// </summary>
        public static unsafe  Bnd_Box Bounding (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = Module1._ToNET(Module1.bycc(_tmp_thePolyh));
              return ret_val;
        }

        /// <summary>
        /// Same pattern as Bounding, with bycb as the native call and a Bnd_HArray1OfBox as the
        /// wrapped result.
        /// </summary>
        public static unsafe  Bnd_HArray1OfBox ComponentsBounding (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = Module1._ToNET(Module1.bycb(_tmp_thePolyh));
              return ret_val;
        }

        /// <summary>
        /// The native result is cast to double and returned without further checks.
        /// </summary>
        public static unsafe  double DeflectionOverEstimation (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = (double)(Module1.byca(_tmp_thePolyh));
              return ret_val;
        }

        public static unsafe  int NbTriangles (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = (int)(Module1.byce(_tmp_thePolyh));
              return ret_val;
        }

        /// <summary>
        /// Index is forwarded unchanged to byec, with no managed range check, and the returned
        /// point is wrapped by _ToNET.
        /// </summary>
        public static unsafe  gp_Pnt Point (IntCurveSurface_ThePolyhedronOfHInter thePolyh, int Index) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = Module1._ToNET(Module1.byec(_tmp_thePolyh,Index));
              return ret_val;
        }

        /// <summary>
        /// Both indices go unchanged to bydx, in the order given, and the native result is cast to
        /// bool.
        /// </summary>
        public static unsafe  bool IsOnBound (IntCurveSurface_ThePolyhedronOfHInter thePolyh, int Index1, int Index2) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               var ret_val = (bool)(Module1.bydx(_tmp_thePolyh,Index1,Index2));
              return ret_val;
        }

        public static unsafe  double GetBorderDeflection (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               // Reads the value at a fixed byte offset inside the native polyhedron instead of
               // calling Module1, so it depends on the native object's layout.
               var ret_val = (double)(*((double*)((IntPtr)_tmp_thePolyh+104)));
              return ret_val;
        }

        public static unsafe  void Dump (IntCurveSurface_ThePolyhedronOfHInter thePolyh) 
        {
              if ( object.ReferenceEquals(thePolyh,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::IntCurveSurface_ThePolyhedronOfHInter* _tmp_thePolyh = thePolyh.NativeInstance;
               // The native byeh call is the whole effect; nothing is returned.
               Module1.byeh(_tmp_thePolyh);
        }

    }
} //namespace Occt
