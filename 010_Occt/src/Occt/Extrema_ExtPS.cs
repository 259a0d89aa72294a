namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// <para>This  class implements the algorithm for computing the extremum
    /// distance between a point and any kind of surface.</para>
    /// <para>A  first step (code in the definition of the evaluator) is used
    /// to compute a close to optimal starting solution (only local
    /// minimum  is  searched). Then for each solution found this local
    /// extremum is localized using math.</para>
    /// <para>With  these  results  we  eliminate the couple (U,V) for which
    /// exact computation is useless.</para>
    /// <para>If NbU or NbV computed on a direction is greater than 10 the math
    /// part isn't used to find an exact minimum else we just keep the
    /// the sample and the best an iterative process (math) is used to
    /// compute the exact min.</para>
    /// </summary>
    public unsafe partial class Extrema_ExtPS : global::NativeHandles.ExtremaExtPSBase
    {
        /// <summary>
        /// Returns the native instance pointer.
        /// </summary>
        /// <param name="instancePtr">Pointer to the instance.</param>
        /// <returns></returns>
        public static global::Extrema_ExtPS* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null.
            if (instancePtr == IntPtr.Zero)
                return null;

            // This only reinterprets the address, with no check of the native type.
            return (global::Extrema_ExtPS*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public static Extrema_ExtPS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero handle gives null, so no wrapper exists whose release would act on a null
            // pointer.
            if (instance == IntPtr.Zero)
                return null;

            // When deleteOnFinalize is true, disposal runs the native destructor and frees the
            // memory, as ExtremaExtPSBase.DeleteInstance shows. Pass false for memory owned
            // elsewhere.
            return new Extrema_ExtPS((global::Extrema_ExtPS*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <returns></returns>
        public static Extrema_ExtPS Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Through the base constructor this wrapper owns the instance and deletes it when
            // released.
            return new Extrema_ExtPS((global::Extrema_ExtPS*)instance.ToPointer());
        }
    }
}
