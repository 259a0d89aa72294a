namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Describes functions to build sweeping shapes by the general pipe sweeping functionality in BRepFill_Pipe.<br/>
    /// Use an object from this class allows you to work with the optimized parameters:<br/>
    /// Tol3d = 0.0001<br/>
    /// BoundTol = 0.0001<br/>
    /// TolAngular = 0.01<br/>
    /// MaxDegree = 11<br/>
    /// MaxSegments = 1000<br/>
    /// (This class contains MakePipe and MakeEvolved)
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakePipeShell : BRepPrimAPI_MakeSweep
    {
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipeShell
        /// </param>
        /// <returns>
        /// A BRepOffsetAPI_MakePipeShell, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffsetAPI_MakePipeShell* To(IntPtr instancePtr)
        {
            // A zero handle gives null, and any other value is cast without checks.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepOffsetAPI_MakePipeShell*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipeShell instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffsetAPI_MakePipeShell.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakePipeShell instance for the supplied native BRepOffsetAPI_MakePipeShell instance
        /// </returns>
        public static BRepOffsetAPI_MakePipeShell Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize decides whether this wrapper frees the native pipe shell.
            return new BRepOffsetAPI_MakePipeShell(((global::BRepOffsetAPI_MakePipeShell*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipeShell instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakePipeShell instance for the supplied native BRepOffsetAPI_MakePipeShell instance
        /// </returns>
        public static BRepOffsetAPI_MakePipeShell Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new BRepOffsetAPI_MakePipeShell(((global::BRepOffsetAPI_MakePipeShell*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The clone shares the native instance, so settings made through the clone affect the
            // original.
            return new BRepOffsetAPI_MakePipeShell(NativeInstance, false);
        }
        
        /// <summary>
        /// Not done. By default we consider that the auxiliarySpine is a BiNormal
        /// </summary>
        /// <param name='AuxiliarySpine'>
        /// Not documented
        /// </param>
        /// <param name='CurvilinearEquivalence'>
        /// Not documented
        /// </param>
        public void SetMode(TopoDS_Wire AuxiliarySpine, [MarshalAs(UnmanagedType.U1)] bool CurvilinearEquivalence)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // Null is checked because the wrapper's native pointer is read directly, unlike shapes
            // passed through _ToCPP.
            if ((AuxiliarySpine == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Wire* __local_AuxiliarySpine;
            __local_AuxiliarySpine = AuxiliarySpine.NativeInstance;
            // Contact type value zero is the default when no KeepContact is given.
            Module1.btzu(__instance, __local_AuxiliarySpine, CurvilinearEquivalence, ((global::BRepFill_TypeOfContact)(0)));
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Not done.<br/>
        /// By default we considers that the auxiliarySpine is a BiNormal.
        /// </summary>
        /// <param name='AuxiliarySpine'>
        /// Not documented
        /// </param>
        /// <param name='CurvilinearEquivalence'>
        /// Not documented
        /// </param>
        /// <param name='KeepContact'>
        /// Not documented
        /// </param>
        public void SetMode(TopoDS_Wire AuxiliarySpine, [MarshalAs(UnmanagedType.U1)] bool CurvilinearEquivalence, BRepFill_TypeOfContact KeepContact)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            if ((AuxiliarySpine == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Wire* __local_AuxiliarySpine;
            __local_AuxiliarySpine = AuxiliarySpine.NativeInstance;
            Module1.btzu(__instance, __local_AuxiliarySpine, CurvilinearEquivalence, ((global::BRepFill_TypeOfContact)(KeepContact)));
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Not done.<br/>
        /// True if is not a BiNormal else if false.
        /// </summary>
        /// <param name='SpineSupport'>
        /// Not documented
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetMode(TopoDS_Shape SpineSupport)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            bool __result0;
            global::TopoDS_Shape* __local_SpineSupport;
            __local_SpineSupport = Module1._ToCPP(SpineSupport);
            // The result says whether the spine support mode was accepted; the summary states its
            // meaning as given.
            __result0 = Module1.btzu(__instance, __local_SpineSupport);
            System.GC.KeepAlive(this);
            return __result0;
        }
        
        /// <summary>
        /// Not done.
        /// </summary>
        /// <param name='BiNormal'>
        /// Not documented
        /// </param>
        public void SetMode(gp_Dir BiNormal)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::gp_Dir* __local_BiNormal;
            __local_BiNormal = Module1._ToCPP(BiNormal);
            Module1.btzu(__instance, __local_BiNormal);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Not documented
        /// </summary>
        /// <param name='Axe'>
        /// Not documented
        /// </param>
        public void SetMode(gp_Ax2 Axe)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::gp_Ax2* __local_Axe;
            __local_Axe = Module1._ToCPP(Axe);
            Module1.btzu(__instance, __local_Axe);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Defines the sweep mode of the <param name='pipe'> shell with the Torsion Minimization (not <param name='Frenet'>)
        /// </summary>
        public void SetMode()
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // No argument means IsFrenet false, which selects torsion minimization.
            Module1.btzu(__instance, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Defines the sweep mode of the <param name='pipe'> shell with the Torsion Minimization (not <param name='Frenet'>)
        /// </summary>
        /// <param name='IsFrenet'>
        /// true if <param name='Frenet'> trihedron is used, false if the Torsion Minimization is used
        /// </param>
        public void SetMode([MarshalAs(UnmanagedType.U1)] bool IsFrenet)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            Module1.btzu(__instance, IsFrenet);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Defines the "Discrete Trihedron" keepinig the translation invariance.<br/>
        /// A discrete trihedron is computed on the first segment of the spine.<br/>
        /// Then the Trihedron is moved (remaining parallel to itself) to the second point of the spine. Again it is moved to stay tangent to the spine.<br/>
        /// The rotation from the last position to the new one is computed.<br/>
        /// The new position is computed on the second segment using this rotation from the precedent position.
        /// </summary>
        public void SetDiscreteMode()
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // This replaces any trihedron mode set by an earlier SetMode call on the same
            // instance.
            Module1.btzk(__instance);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        /// <param name='Location'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // Only Location is null-checked; Profile goes through _ToCPP, which handles its own
            // conversion.
            if ((Location == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Shape* __local_Profile;
            global::TopoDS_Vertex* __local_Location;
            // Location is resolved before Profile is converted; neither conversion depends on the
            // other.
            __local_Location = Location.NativeInstance;
            __local_Profile = Module1._ToCPP(Profile);
            // Both contact and correction default to false in this overload.
            Module1.btzt(__instance, __local_Profile, __local_Location, false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        /// <param name='Location'>
        /// Not documented
        /// </param>
        /// <param name='WithContact'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location, [MarshalAs(UnmanagedType.U1)] bool WithContact)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            if ((Location == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Shape* __local_Profile;
            global::TopoDS_Vertex* __local_Location;
            __local_Location = Location.NativeInstance;
            __local_Profile = Module1._ToCPP(Profile);
            Module1.btzt(__instance, __local_Profile, __local_Location, WithContact, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        /// <param name='Location'>
        /// Not documented
        /// </param>
        /// <param name='WithContact'>
        /// Not documented
        /// </param>
        /// <param name='WithCorrection'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location, [MarshalAs(UnmanagedType.U1)] bool WithContact, [MarshalAs(UnmanagedType.U1)] bool WithCorrection)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            if ((Location == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Shape* __local_Profile;
            global::TopoDS_Vertex* __local_Location;
            __local_Location = Location.NativeInstance;
            __local_Profile = Module1._ToCPP(Profile);
            Module1.btzt(__instance, __local_Profile, __local_Location, WithContact, WithCorrection);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_Profile;
            __local_Profile = Module1._ToCPP(Profile);
            // Without a location vertex the native call takes the shorter form, and the profile's
            // placement is chosen by the native side.
            Module1.btzt(__instance, __local_Profile, false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        /// <param name='WithContact'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile, [MarshalAs(UnmanagedType.U1)] bool WithContact)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_Profile;
            __local_Profile = Module1._ToCPP(Profile);
            Module1.btzt(__instance, __local_Profile, WithContact, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set an other section. Ignore WithContact et WithCorrection if <param name='MakeSolid'> worked.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        /// <param name='WithContact'>
        /// Not documented
        /// </param>
        /// <param name='WithCorrection'>
        /// Not documented
        /// </param>
        public void Add(TopoDS_Shape Profile, [MarshalAs(UnmanagedType.U1)] bool WithContact, [MarshalAs(UnmanagedType.U1)] bool WithCorrection)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_Profile;
            __local_Profile = Module1._ToCPP(Profile);
            Module1.btzt(__instance, __local_Profile, WithContact, WithCorrection);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Enleve la section donnee.
        /// </summary>
        /// <param name='Profile'>
        /// Not documented
        /// </param>
        public void Delete(TopoDS_Shape Profile)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_Profile;
            __local_Profile = Module1._ToCPP(Profile);
            // Removes a section previously given to Add; the same shape must be passed.
            Module1.btzr(__instance, __local_Profile);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Check this before building, to see whether enough sections and a spine are set.
        /// </summary>
        public bool IsReady
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
                bool __result0;
                __result0 = Module1.btzy(__instance);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// This reports the pipe error status after an attempt, complementing IsReady.
        /// </summary>
        public BRepBuilderAPI_PipeError Status
        {
            get
            {
                global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
                global::BRepBuilderAPI_PipeError __result0;
                __result0 = Module1.btzx(__instance);
                System.GC.KeepAlive(this);
                return ((BRepBuilderAPI_PipeError)(__result0));
            }
        }
        
        /// <summary>
        /// Tol3d : Is used to test the build sweep surface Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// BoundTol: Is used to test the bound Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// TolAngular: Is used to test the angle deviation r <param name='TolAngular'>= deviation angle/sqrt(<param name='TolAngular'> (first derivative) )<br/>
        /// Tol2d = not use
        /// </summary>
        public void SetTolerance()
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // These defaults are Tol3d 0.0001, BoundTol 0.0001 and TolAngular 0.01, matching the
            // optimized values in the class summary.
            Module1.btzq(__instance, 0.0001, 0.0001, 0.01);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Tol3d : Is used to test the build sweep surface Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// BoundTol: Is used to test the bound Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// TolAngular: Is used to test the angle deviation r <param name='TolAngular'>= deviation angle/sqrt(<param name='TolAngular'> (first derivative) )<br/>
        /// Tol2d = not use
        /// </summary>
        /// <param name='Tol3d'>
        /// Not documented
        /// </param>
        public void SetTolerance(double Tol3d)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // Only Tol3d is replaced; BoundTol stays 0.0001 and TolAngular stays 0.01.
            Module1.btzq(__instance, Tol3d, 0.0001, 0.01);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Tol3d : Is used to test the build sweep surface Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// BoundTol: Is used to test the bound Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// TolAngular: Is used to test the angle deviation r <param name='TolAngular'>= deviation angle/sqrt(<param name='TolAngular'> (first derivative) )<br/>
        /// Tol2d = not use
        /// </summary>
        /// <param name='Tol3d'>
        /// Not documented
        /// </param>
        /// <param name='BoundTol'>
        /// Not documented
        /// </param>
        public void SetTolerance(double Tol3d, double BoundTol)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // TolAngular stays at its 0.01 default.
            Module1.btzq(__instance, Tol3d, BoundTol, 0.01);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Tol3d : Is used to test the build sweep surface Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// BoundTol: Is used to test the bound Edge/Edge deviation, if this deviation is greater than <param name='Tol3d'>, the algorithm add automatically a sections to reach the deviation required<br/>
        /// TolAngular: Is used to test the angle deviation r <param name='TolAngular'>= deviation angle/sqrt(<param name='TolAngular'> (first derivative) )<br/>
        /// Tol2d = not use
        /// </summary>
        /// <param name='Tol3d'>
        /// Not documented
        /// </param>
        /// <param name='BoundTol'>
        /// Not documented
        /// </param>
        /// <param name='TolAngular'>
        /// Not documented
        /// </param>
        public void SetTolerance(double Tol3d, double BoundTol, double TolAngular)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            Module1.btzq(__instance, Tol3d, BoundTol, TolAngular);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Define the maximum V degree of resulting surface
        /// </summary>
        /// <param name='NewMaxDegree'>
        /// Not documented
        /// </param>
        public void SetMaxDegree(int NewMaxDegree)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // The value passes through unchecked, so range checks are left to the native side.
            Module1.btzp(__instance, NewMaxDegree);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Define the maximum number of spans in V-direction on resulting surface
        /// </summary>
        /// <param name='NewMaxSegments'>
        /// Not documented
        /// </param>
        public void SetMaxSegments(int NewMaxSegments)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // No bounds are applied here; the class default is 1000 spans.
            Module1.btzo(__instance, NewMaxSegments);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Define if approximation algorithm has to try to build surface with C1 regularity if first attempt on C0 has failed<br/>
        /// By default ForceApproxC1 == false
        /// </summary>
        /// <param name='ForceApproxC1'>
        /// Force approximation C1 if <param name='will'> be true
        /// </param>
        public void SetForceApproxC1([MarshalAs(UnmanagedType.U1)] bool ForceApproxC1)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            Module1.btzn(__instance, ForceApproxC1);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Defines the options of transition to be used to build the contact between the sweeped shell and the sections' shapes
        /// </summary>
        public void SetTransitionMode()
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            // Transition mode value zero is used when no mode is given.
            Module1.btzm(__instance, ((global::BRepBuilderAPI_TransitionMode)(0)));
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Defines the options of transition to be used to build the contact between the sweeped shell and the sections' shapes)
        /// </summary>
        /// <param name='Mode'>
        /// The mode of transition
        /// </param>
        public void SetTransitionMode(BRepBuilderAPI_TransitionMode Mode)
        {
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            Module1.btzm(__instance, ((global::BRepBuilderAPI_TransitionMode)(Mode)));
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Simule the sweeped shell. Compute approximation for each <param name='NumberOfSection'>'s sections then build a shell from each of them and returns them in a list of shape
        /// </summary>
        /// <param name='NumberOfSection'>
        /// Not documented
        /// </param>
        /// <param name='Result'>
        /// Not documented
        /// </param>
        public void Simulate(int NumberOfSection, out TopTools_ListOfShape Result)
        {
            // A fresh list is always created, so any list the caller held in the variable is
            // replaced and never appended to.
            Result = new TopTools_ListOfShape();
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            TopTools_ListOfShape __local_Result = Result;
            // This null check cannot fail, since Result was just assigned a new list.
            if ((__local_Result == null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* __local_Result1;
            __local_Result1 = __local_Result.NativeInstance;
            // The native call fills the list with one shell per computed section.
            Module1.btzl(__instance, NumberOfSection, __local_Result1);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Build the sweeped solid. If <param name='MakeSolid'> failed returns False and you always have a shell, (successful if the section are closed)
        /// </summary>
        public bool MakeSolid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
                bool __result0;
                // Reading this property triggers the native build of the solid. It is not a pure
                // query, so read it once, and only after the sweep is built.
                __result0 = Module1.btzw(__instance);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// Returns the maximum tolerance of approximation of all edges of pipe
        /// </summary>
        public double ErrorOnSurface
        {
            get
            {
                // This is the maximum approximation tolerance over all pipe edges, so it is only
                // meaningful once the shell is built.
                global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
                double __result0;
                __result0 = Module1.btzv(__instance);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// Gives the profiles.
        /// </summary>
        /// <param name='theProfiles'>
        /// Not documented
        /// </param>
        public void Profiles(out TopTools_ListOfShape theProfiles)
        {
            // Output always starts from a new empty list.
            theProfiles = new TopTools_ListOfShape();
            global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
            TopTools_ListOfShape __local_theProfiles = theProfiles;
            if ((__local_theProfiles == null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* __local_theProfiles1;
            __local_theProfiles1 = __local_theProfiles.NativeInstance;
            // This reads the internal pipe-shell pointer stored 40 bytes into the native object.
            // The offset must match the native class layout, or the call reads the wrong memory.
            Module1.CollectPipeProfiles((*((global::BRepFill_PipeShell**)(((byte*)__instance) + 40))), __local_theProfiles1);
            System.GC.KeepAlive(this);
        }
        
        /// <value>
        /// Gives the section shape of simulation.
        /// </value>
        public TopoDS_Wire Spine
        {
            get
            {
                global::BRepOffsetAPI_MakePipeShell* __instance = this.NativeInstance;
                TopoDS_Wire __result0;
                // This follows the same pointer at offset 40, then takes the wire 8 bytes into
                // that object. Both offsets depend on the native layout, and the wrapper created
                // here aliases that memory without owning it.
                __result0 = new TopoDS_Wire(((global::TopoDS_Wire*)((*((byte**)(((byte*)__instance) + 40))) + 8)));
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
    }
}
