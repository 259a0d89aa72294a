/*
 * Base managed wrapper for native point representations, derived from Standard_Transient and the
 * parent of BRep_PointOnCurve and BRep_PointsOnSurface here. Besides the usual constructors, type
 * descriptor and reflective DownCast, it exposes two native fields by raw offset from the
 * Transient pointer: a location at byte 8 and a double parameter at byte 16. These offsets must
 * match the native object's layout. Because Parameter starts at 16, the location field read here
 * spans at most 8 bytes.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PointRepresentation : Standard_Transient
    {
        public BRep_PointRepresentation(global::BRep_PointRepresentation * instance)
            : base((global::Standard_Transient *)instance)
        {
        }

        public BRep_PointRepresentation(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PointRepresentation_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PointRepresentation DownCast(global::BRep_PointRepresentation * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PointRepresentation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_PointRepresentation)ret;
                }
            }

            return new BRep_PointRepresentation(val);
        }

        public static new BRep_PointRepresentation DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PointRepresentation *)val);
        }

        public TopLoc_Location Location
        {
            get
            {
                // Addresses the field in place inside the native object. The GC.KeepAlive that
                // follows keeps this wrapper reachable until the pointer arithmetic is done, so it
                // cannot be collected while Transient is in use.
                var ret = global::Module1._ToNET((global::TopLoc_Location *)((byte *)Transient + 8), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                var thisPtr = Transient;
                global::TopLoc_Location * nativeValue = global::Module1._ToCPP(value);
                // Writes through TopLoc_SListOfItemLocation_Assign, treating both the field and
                // the converted value as TopLoc_SListOfItemLocation. The field is therefore
                // updated by the native assign routine rather than by storing the pointer.
                global::Module1.TopLoc_SListOfItemLocation_Assign((global::TopLoc_SListOfItemLocation *)((byte *)thisPtr + 8), (global::TopLoc_SListOfItemLocation *)nativeValue);
                GC.KeepAlive(this);
            }
        }

        public double Parameter
        {
            get
            {
                // Reads the double directly from memory with no native call; the setter below
                // writes the same 8 bytes.
                var ret = *(double *)((byte *)Transient + 16);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *(double *)((byte *)Transient + 16) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
