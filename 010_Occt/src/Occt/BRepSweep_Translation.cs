using System;

namespace Occt
{
    public partial class BRepSweep_Translation : BRepSweep_Trsf
    {
        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Translation." />
        /// </summary>
        /// <param name="instancePtr">The IntPtr to be cast.</param>
        /// <returns>The cast BRepSweep_Translation object</returns>
        public static unsafe global::BRepSweep_Translation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepSweep_Translation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Translation.
        /// </summary>
        /// <param name="instance">The IntPtr to be cast.</param>
        /// <param name="deleteOnFinalize">Indicates if the native object should be deleted.</param>
        /// <returns>The cast BRepSweep_Translation object</returns>
        public static unsafe BRepSweep_Translation Cast(IntPtr instance,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepSweep_Translation((global::BRepSweep_Translation*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr object to BRepSweep_Translation.
        /// </summary>
        /// <param name="instance">The IntPtr to be cast.</param>
        /// <returns>The cast BRepSweep_Translation object</returns>
        public static unsafe BRepSweep_Translation Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepSweep_Translation((global::BRepSweep_Translation*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer with the original, so both wrappers reference the
        /// same native translation.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepSweep_Translation(NativeInstance, false);
        }

    }
}
