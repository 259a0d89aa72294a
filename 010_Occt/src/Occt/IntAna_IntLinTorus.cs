using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using NativeHandles;

namespace Occt
{
    public partial class IntAna_IntLinTorus : NativeLinTorusOwner
    {
        /// <summary>
        /// Converts a raw address to a typed pointer without taking ownership; zero maps to null.
        /// </summary>
        public static new unsafe global::IntAna_IntLinTorus* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::IntAna_IntLinTorus*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Pass deleteOnFinalize false for native objects owned elsewhere to avoid a double free.
        /// </summary>
        public static new unsafe IntAna_IntLinTorus Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntLinTorus((global::IntAna_IntLinTorus*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe IntAna_IntLinTorus Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntLinTorus((global::IntAna_IntLinTorus*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer instead of copying the intersector.
        /// </summary>
        public override unsafe Object Clone() { return new IntAna_IntLinTorus(NativeInstance, false); }

        ///功能：
        ///
        ///    Computes the intersection of the Torus <T>&nbsp;with the Line <L>.

        ///Arguments:
        /// L: IN, gp_Lin
        ///         line 
        
        /// T: IN, gp_Torus
        ///         torus 


        public unsafe void Perform(gp_Lin L, gp_Torus T)
        {
            global::IntAna_IntLinTorus* __nativeInstance = NativeInstance;
            global::gp_Torus* __nativeT = Module1._ToCPP(T);
            global::gp_Lin* __nativeL = Module1._ToCPP(L);
            // Replaces any earlier result held in the native object.
            Module1.byah(__nativeInstance, __nativeL, __nativeT);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Returns TRUE when the computation is successfull

        //Return after call: Boolean


        public unsafe Boolean IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The done flag is read as the first byte of the native object, which ties this to
                // the native layout.
                Boolean ret = *(Byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns int number of intersection determinated

        //Return after call: Int32


        public unsafe Int32 NbPoints
        {
            get
            {
                Int32 ret = Module1.byad(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns the just Point in 3d space,

        ///Arguments:
        /// Index: IN, Int32
        ///         index of solution 
        
        //Return after call: gp_Pnt


        public unsafe gp_Pnt Value(Int32 Index)
        {
            // Index runs from 1 to NbPoints and should only be used when IsDone is true.
            gp_Pnt ret = Module1._ToNET(Module1.byae(NativeInstance, Index));
            GC.KeepAlive(this);
            return ret;
        }

        ///功能：
        ///
        ///    Returns the value of parameter on the line

        ///Arguments:
        /// Index: IN, Int32
        ///         index of solution 
        
        //Return after call: Double


        public unsafe Double ParamOnLine(Int32 Index)
        {
            Double ret = Module1.byaf(NativeInstance, Index);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
