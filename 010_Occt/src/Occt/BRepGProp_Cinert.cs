/*
 * Wraps a native object of this type, lets callers adopt raw pointers through To and Cast, and
 * forwards a location and a curve to native routines.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe partial class BRepGProp_Cinert : GProp_GProps
    {
        new public static global::BRepGProp_Cinert* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return default(global::BRepGProp_Cinert*);

            return (global::BRepGProp_Cinert*)instancePtr.ToPointer();
        }

        new public static BRepGProp_Cinert Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer maps to null rather than to a wrapper around nothing; To does the
            // same with a null native pointer.
            if(instance == IntPtr.Zero)
                return null;
            return new BRepGProp_Cinert ((global::BRepGProp_Cinert *)instance.ToPointer(), deleteOnFinalize);
        }

        new public static BRepGProp_Cinert Cast(IntPtr instance)
        {
            if(instance == IntPtr.Zero)
                return null;
            return new BRepGProp_Cinert ((global::BRepGProp_Cinert *)instance.ToPointer());
        }

        public override object Clone()
        {
            // Wraps the same native pointer instead of copying it, passing false where Cast passes
            // deleteOnFinalize.
            return new BRepGProp_Cinert (NativeInstance, false);
        }

        public void SetLocation(gp_Pnt CLocation)
        {
            Module1.btmh(NativeInstance, Module1._ToCPP(CLocation));
            GC.KeepAlive(this);
        }

        public void Perform(BRepAdaptor_Curve C)
        {
            // A null curve is sent as a null pointer instead of reading C.Transient; GC.KeepAlive
            // keeps this wrapper reachable until btmg returns.
            Module1.btmg(NativeInstance, object.ReferenceEquals(null, C) ? null : C.Transient);
            GC.KeepAlive(this);
        }
    }
}
