/*
 * Wraps a native interference result with section points, section lines, tangent zones and a
 * tolerance. Each count and the tolerance are read straight from fixed offsets in the native
 * object. Items are fetched by index through Module1 calls that receive a pointer to the matching
 * part of the object, and each result is wrapped in a new Intf_SectionPoint, Intf_SectionLine or
 * Intf_TangentZone. Contains and both Insert overloads null-check their arguments and pass native
 * pointers to Module1. Every instance member that touches native memory ends with GC.KeepAlive, so
 * the finalizer cannot release the instance during the access.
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
    public partial class Intf_Interference : NativeHandles.IntfInterferenceNativeBase
    {
        public static new unsafe global::Intf_Interference* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : (global::Intf_Interference*)instancePtr.ToPointer());
        }
        /// <summary>
        /// A zero pointer yields null; otherwise the flag decides whether the new wrapper's Dispose
        /// or finalizer calls DeleteInstance.
        /// </summary>
        public static unsafe Intf_Interference Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Intf_Interference((global::Intf_Interference*)instance.ToPointer(),deleteOnFinalize));
        }
        public static unsafe Intf_Interference Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Intf_Interference((global::Intf_Interference*)instance.ToPointer()));
        }
        /// <summary>
        /// The clone shares the same native pointer but does not own it, so by the base class
        /// default it also deletes on finalize.
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false means that disposing or finalizing the clone skips DeleteInstance,
            // leaving the shared native object to the original wrapper's own flag.
            return new Intf_Interference((global::Intf_Interference*)NativeInstance, false);
        }

        public unsafe  int NbSectionPoints
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+24)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe  Intf_SectionPoint PntValue (int Index) 
        {
               // PntValue hands Module1.bzcg the whole native object pointer, while LineValue and
               // ZoneValue below pass pointers offset into it; Index is forwarded unchanged.
               var ret_val = new Intf_SectionPoint((global::Intf_SectionPoint*)(Module1.bzcg((dkg*)(NativeInstance), Index)));
               GC.KeepAlive(this);
              return ret_val;
        }
        public unsafe  int NbSectionLines
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+52)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe  Intf_SectionLine LineValue (int Index) 
        {
               // The pointer given to bzcf is the object address plus a fixed offset, not the
               // object itself, and the returned pointer is wrapped as an Intf_SectionLine.
               var ret_val = new Intf_SectionLine((global::Intf_SectionLine*)(Module1.bzcf((dkf*)((IntPtr)NativeInstance+28), Index)));
               GC.KeepAlive(this);
              return ret_val;
        }
        public unsafe  int NbTangentZones
        {
            get {
                 var ret_val = (int)(*((int*)((IntPtr)NativeInstance+80)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        public unsafe  Intf_TangentZone ZoneValue (int Index) 
        {
               // Same pattern with another offset, typed as NativeSeqOfTangentZone, and an
               // Intf_TangentZone wrapper around the result.
               var ret_val = new Intf_TangentZone((global::Intf_TangentZone*)(Module1.bzce((NativeSeqOfTangentZone*)((IntPtr)NativeInstance+56), Index)));
               GC.KeepAlive(this);
              return ret_val;
        }
        public unsafe  double Tolerance
        {
            get {
                 var ret_val = (double)(*((double*)((IntPtr)NativeInstance+88)));
                 GC.KeepAlive(this);
                 return ret_val;
                }
        }

        /// <summary>
        /// A null point throws before any native call; otherwise bzcj's native result is cast to
        /// bool.
        /// </summary>
        public unsafe  bool Contains (Intf_SectionPoint ThePnt) 
        {
              global::Intf_Interference* __this__ = NativeInstance;
              if ( object.ReferenceEquals(ThePnt,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Intf_SectionPoint* _tmp_ThePnt = ThePnt.NativeInstance;
               var ret_val = (bool)(Module1.bzcj(__this__, _tmp_ThePnt));
               GC.KeepAlive(this);
              return ret_val;
        }

        /// <summary>
        /// pfin is checked and read before pdeb, but bzci receives them in the order pdeb, pfin.
        /// </summary>
        public unsafe  void Insert (Intf_SectionPoint pdeb, Intf_SectionPoint pfin) 
        {
              global::Intf_Interference* __this__ = NativeInstance;
              if ( object.ReferenceEquals(pfin,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Intf_SectionPoint* _tmp_pfin = pfin.NativeInstance;
              if ( object.ReferenceEquals(pdeb,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Intf_SectionPoint* _tmp_pdeb = pdeb.NativeInstance;
               Module1.bzci(__this__, _tmp_pdeb, _tmp_pfin);
               GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls the same bzci name as the two-point Insert but with a zone pointer, and this
        /// overload returns the native result as bool.
        /// </summary>
        public unsafe  bool Insert (Intf_TangentZone TheZone) 
        {
              global::Intf_Interference* __this__ = NativeInstance;
              if ( object.ReferenceEquals(TheZone,null) )
              {
                  throw new System.NullReferenceException();
              }
              global::Intf_TangentZone* _tmp_TheZone = TheZone.NativeInstance;
               var ret_val = (bool)(Module1.bzci(__this__, _tmp_TheZone));
               GC.KeepAlive(this);
              return ret_val;
        }

        public unsafe  void Dump () 
        {
               // Passes the instance pointer to bzch and returns nothing.
               Module1.bzch((global::Intf_Interference*)(NativeInstance));
               GC.KeepAlive(this);
        }

    }
} //namespace Occt
