/*
 * P/Invoke declarations for BRepBlend_Line entry points in OcctWrapper.Win32.dll. Most parameters
 * are untyped void*, so the caller picks the address: BRepBlend_Line passes its Transient pointer
 * for whole-line calls and the _Sequence field address for point calls. Passing the wrong one is
 * not caught here.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class BRepBlend_LineNative
    {
        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void* type_descriptor();

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void Clear(void* A_0);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void Append( void* A_0, void* P);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void Prepend( void* A_0, void* P);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void InsertBefore( void* A_0, int Index, void* P);

        /// <summary>
        /// Set is overloaded by argument count: one transition, or one for each surface.
        /// </summary>
        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void Set(void* A_0, global::IntSurf_TypeTrans Trans);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void Set(void* A_0, global::IntSurf_TypeTrans TranS1, global::IntSurf_TypeTrans TranS2);

        /// <summary>
        /// First argument is the extremity field inside the line, the second the extremity supplied
        /// by the caller.
        /// </summary>
        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void AssignExtremity(global::BRepBlend_Extremity* A_0, global::BRepBlend_Extremity* Other);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern int NbPoints(void* A_0);

        /// <summary>
        /// Returns a raw pointer into the sequence; callers wrap it without taking ownership.
        /// </summary>
        [DllImport("OcctWrapper.Win32.dll")]
        public static extern void* Point(void* A_0, int Index);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern global::IntSurf_TypeTrans TransitionOnS1(void* A_0);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern global::IntSurf_TypeTrans TransitionOnS2(void* A_0);

        [DllImport("OcctWrapper.Win32.dll")]
        public static extern global::IntSurf_TypeTrans TransitionOnS(void* A_0);
    }
}
