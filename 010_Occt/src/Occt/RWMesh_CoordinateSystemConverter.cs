/*
 * Wraps a native coordinate-system converter and reads its state by byte offset. The input axis
 * system sits at offset 0 and the output system at 96, the length units are doubles at 192 and
 * 200, the has-input and has-output flags are bytes 208 and 209, and the emptiness flag is byte
 * 513. Each setter reinitialises the converter through Module1.bzsj, passing the stored values for
 * the arguments it leaves unchanged. Init passes four new values at once, and freeing goes through
 * DeletingNativeWrapper.
 */
using opencascade;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class RWMesh_CoordinateSystemConverter : DeletingNativeWrapper
    {
        /// <summary>
        /// A zero handle gives a null pointer.
        /// </summary>
        public static unsafe global::RWMesh_CoordinateSystemConverter* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::RWMesh_CoordinateSystemConverter*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize false gives a wrapper that never frees the converter.
        /// </summary>
        public static unsafe RWMesh_CoordinateSystemConverter Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new RWMesh_CoordinateSystemConverter((global::RWMesh_CoordinateSystemConverter*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe RWMesh_CoordinateSystemConverter Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new RWMesh_CoordinateSystemConverter((global::RWMesh_CoordinateSystemConverter*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the converter. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new global::Occt.RWMesh_CoordinateSystemConverter(NativeInstance, false);
        }


        /// <summary>
        /// Return TRUE if no data has been set.
        /// </summary>
        public unsafe bool IsEmpty{[return: MarshalAs (UnmanagedType.U1)]get
        {
            // Reads byte 513 directly; any nonzero value means empty.
            var __ret = *(byte*)((nint)NativeInstance + 513);
            
GC.KeepAlive(this); return __ret != 0; }}


        /// <summary>
        /// Return unit of each input coordinate.
        /// </summary>
        public unsafe double InputLengthUnit{get
        {
            // Reads the double at offset 192 directly.
            var __ret = *(double*)((nint)NativeInstance + 192);
            
GC.KeepAlive(this); return __ret; }set
        {

            global::RWMesh_CoordinateSystemConverter* __this = NativeInstance;
            // Example: setting 1000 calls bzsj(this, axes at offset 0, 1000, axes at offset 96,
            // the double at 200), so only the input unit changes. Byte 208 is not written.
            Module1.bzsj(__this, (global::gp_Ax3*)__this, value, (global::gp_Ax3*)((nint)__this + 96), *(double*)((nint)__this + 200));
            
GC.KeepAlive(this); }}


        /// <summary>
        /// Return unit of each output coordinate.
        /// </summary>
        public unsafe double OutputLengthUnit{get
        {
            var __ret = *(double*)((nint)NativeInstance + 200);
            
GC.KeepAlive(this); return __ret; }set
        {

            global::RWMesh_CoordinateSystemConverter* __this = NativeInstance;
            // Mirrors the input-unit setter. The new value replaces only the last argument, and
            // the stored input unit at 192 is passed back unchanged.
            Module1.bzsj(__this, (global::gp_Ax3*)__this, *(double*)((nint)__this + 192), (global::gp_Ax3*)((nint)__this + 96), value);
            
GC.KeepAlive(this); }}


        /// <summary>
        /// Return flag indicating if the input system has been defined.
        /// </summary>
        public unsafe bool HasInputCoordinateSystem{[return: MarshalAs (UnmanagedType.U1)]get
        {
            var __ret = *(byte*)((nint)NativeInstance + 208);
            
GC.KeepAlive(this); return __ret != 0; }}


        /// <summary>
        /// Return the coordinate system defining the input data.
        /// </summary>
        public unsafe gp_Ax3 InputCoordinateSystem{get
        {
            // Built from a pointer to offset 0 of the converter.
            var __ret = Module1._ToNET((global::gp_Ax3*)NativeInstance, false);
            
GC.KeepAlive(this); return __ret; }set
        {

            global::RWMesh_CoordinateSystemConverter* __this = NativeInstance;
            // Byte 208 is written as 1 before bzsj runs, so this setter marks the input system as
            // defined, while the length-unit setters do not.
            global::gp_Ax3* _value = Module1._ToCPP(value);
            *(sbyte*)((nint)__this + 208) = 1;

            Module1.bzsj(__this, _value, *(double*)((nint)__this + 192), (global::gp_Ax3*)((nint)__this + 96), *(double*)((nint)__this + 200));
            
GC.KeepAlive(this); }}
        public unsafe void SetInputCoordinateSystem(RWMesh_CoordinateSystem theSysFrom)
        {
            // Passes the enum value, cast to the native type, to Module1.bjkv; no managed code
            // writes byte 208 here.
            Module1.bjkv(NativeInstance, (global::RWMesh_CoordinateSystem)theSysFrom);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Return flag indicating if the output system has been defined.
        /// </summary>
        public unsafe bool HasOutputCoordinateSystem{[return: MarshalAs (UnmanagedType.U1)]get
        {
            var __ret = *(byte*)((nint)NativeInstance + 209);
            
GC.KeepAlive(this); return __ret != 0; }}


        /// <summary>
        /// Return the coordinate system defining the output data.
        /// </summary>
        public unsafe gp_Ax3 OutputCoordinateSystem{get
        {
            // Built from a pointer to offset 96 of the converter.
            var __ret = Module1._ToNET((global::gp_Ax3*)((nint)NativeInstance + 96), false);
            
GC.KeepAlive(this); return __ret; }set
        {

            global::RWMesh_CoordinateSystemConverter* __this = NativeInstance;
            // Byte 209 is written as 1 before bzsj runs. The stored input system and both units
            // are passed back unchanged.
            global::gp_Ax3* _value = Module1._ToCPP(value);
            *(sbyte*)((nint)__this + 209) = 1;

            Module1.bzsj(__this, (global::gp_Ax3*)__this, *(double*)((nint)__this + 192), _value, *(double*)((nint)__this + 200));
            
GC.KeepAlive(this); }}
        public unsafe void SetOutputCoordinateSystem(RWMesh_CoordinateSystem theSysTo)
        {
            // Passes the enum value, cast to the native type, to Module1.bjkw; no managed code
            // writes byte 209 here.
            Module1.bjkw(NativeInstance, (global::RWMesh_CoordinateSystem)theSysTo);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Both systems are converted with _ToCPP and all four values go to one bzsj call. Unlike
        /// the coordinate-system setters, Init itself writes neither flag byte.
        /// </summary>
        public unsafe void Init(gp_Ax3 theInputSystem, double theInputLengthUnit, gp_Ax3 theOutputSystem, double theOutputLengthUnit)
        {
            global::RWMesh_CoordinateSystemConverter* __this = NativeInstance;
            global::gp_Ax3* _theInputSystem = Module1._ToCPP(theInputSystem);
            global::gp_Ax3* _theOutputSystem = Module1._ToCPP(theOutputSystem);
            Module1.bzsj(__this, _theInputSystem, theInputLengthUnit, _theOutputSystem, theOutputLengthUnit);
            
GC.KeepAlive(this);
        }
    }
}
