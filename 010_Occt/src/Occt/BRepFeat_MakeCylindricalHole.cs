namespace Occt
{
    using System;
    
    
    /// <summary>
    /// Makes cylindrical holes.
    /// Algorithm to create cylindrical holes in a shape.
    /// Algorithmis based on - createCut of shape and cylinder
    /// - check of Extrema_ExtAlgo_Grad method
    /// (NbExt () <br>!=</br> 0  &amp;&amp; MinimumDistance () <br>&lt;=</br>  Tolerance ())
    /// </summary>
    public partial class BRepFeat_MakeCylindricalHole : BRepFeat_Builder
    {
        /// <summary>
        /// Returns null for a zero address.
        /// </summary>
        public static unsafe global::BRepFeat_MakeCylindricalHole* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepFeat_MakeCylindricalHole*)(null));
            }
            return ((global::BRepFeat_MakeCylindricalHole*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null; deleteOnFinalize decides whether the finalizer frees the
        /// native object.
        /// </summary>
        public static unsafe BRepFeat_MakeCylindricalHole Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_MakeCylindricalHole(((global::BRepFeat_MakeCylindricalHole*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe BRepFeat_MakeCylindricalHole Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_MakeCylindricalHole(((global::BRepFeat_MakeCylindricalHole*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            global::BRepFeat_MakeCylindricalHole* tmpThis = ((global::BRepFeat_MakeCylindricalHole*)(this.NativeInstance));
            return new global::Occt.BRepFeat_MakeCylindricalHole(((global::BRepFeat_MakeCylindricalHole*)(tmpThis)), false);
        }
        
        /// <summary>
        /// <b>Problem reading documentation.</b><br>Perform (Radius, PFrom, PTo, WithControl);</br><br>               Sets a face pointed on the current shape;</br><br>               This face will always be pierced through</br>
        /// </summary>
        public unsafe void Perform(double Radius, double PFrom, double PTo)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // The short overloads pass WithControl as true, so the check described for the class
            // is on unless the caller turns it off.
            Module1.Perform(_this, Radius, PFrom, PTo, true);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void Perform(double Radius, double PFrom, double PTo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool WithControl)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            Module1.Perform(_this, Radius, PFrom, PTo, WithControl);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Perform (Radius);
        /// To build a hole whose axis will be given later through Transformation.
        /// The end of the hole will always be Through.
        /// This method will be usefull for example to build some Screw Holes
        /// (not yet supported by  cut or glue topological construction covers)
        /// </summary>
        public unsafe void Perform(double Radius)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // Takes only a radius; the hole axis is meant to be given later through a
            // transformation.
            Module1.Perform(_this, Radius);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// PerformThruNext (Radius);
        /// Sets a face pointed by Transform(PFrom,PFrom,PVec);
        /// The hole ends through the next face encountered.
        /// </summary>
        public unsafe void PerformThruNext(double Radius)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // WithControl defaults to true.
            Module1.PerformThruNext(_this, Radius, true);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void PerformThruNext(double Radius, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool WithControl)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            Module1.PerformThruNext(_this, Radius, WithControl);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <b>Problem reading documentation.</b><br>PerformUntilEnd (Radius, WithControl);</br><br>               Sets a face pointed by Transform(PFrom,PFrom,PVec);</br><br>               This face will always be pierced through</br>
        /// </summary>
        public unsafe void PerformUntilEnd(double Radius)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // WithControl defaults to true.
            Module1.PerformUntilEnd(_this, Radius, true);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void PerformUntilEnd(double Radius, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool WithControl)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            Module1.PerformUntilEnd(_this, Radius, WithControl);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <b>Problem reading documentation.</b><br>PerformBlind(Radius, Length, WithControl)</br><br> To build a blind hole whose axis will be given by</br><br>        Transform(PFrom,PFrom,PVec) : In order to use the</br><br>        computed direction, it is possible to use the</br><br>        following syntax PerformBlind(Radius,Length);</br>
        /// </summary>
        public unsafe void PerformBlind(double Radius, double Length)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // Length is the depth of the blind hole; WithControl defaults to true.
            Module1.PerformBlind(_this, Radius, Length, true);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void PerformBlind(double Radius, double Length, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool WithControl)
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            Module1.PerformBlind(_this, Radius, Length, WithControl);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe global::Occt.BRepFeat_Status Status
        {
            get
            {
                global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
                // Status is read as an int at byte offset 524 of the native object and cast to
                // BRepFeat_Status; check it after a Perform call before calling Build.
                global::System.Int32 tmpValue = *((int*)(((byte*)(_this)) + 524));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.BRepFeat_Status)(tmpValue));
            }
        }
        
        public unsafe void Build()
        {
            global::BRepFeat_MakeCylindricalHole* _this = this.NativeInstance;
            // Builds the result after one of the Perform calls has set up the hole.
            Module1.Build(_this);
            global::System.GC.KeepAlive(this);
        }
    }
}
