/*
 * Exposes a native BRepFill_PipeShell, which is a Standard_Transient, to managed code. Each method
 * reads the native pointer from Transient, passes it with converted arguments to a Module1
 * function, and calls GC.KeepAlive(this) so the object outlives the call. The Set overloads all
 * call Module1.btjv, and C# overload resolution picks the native variant by argument types. Add
 * calls Module1.btjq, and SetTolerance and SetTransition call btjn and btjm, with the shorter
 * overloads filling in fixed default values. Result members read shapes, a double and status
 * values from the same native object. Simulate, Profiles and Generated each create a fresh
 * TopTools_ListOfShape and have native code fill it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class BRepFill_PipeShell : Standard_Transient
    {
        #region Constructors
        /// <summary>
        /// The pipe-shell pointer is passed to the Standard_Transient base as a transient pointer,
        /// and Transient reads it back from there.
        /// </summary>
        public BRepFill_PipeShell(global::BRepFill_PipeShell* instance) : base((global::Standard_Transient*) instance) {}
        public BRepFill_PipeShell(NativeInit.InitMode init) : base(init){}
        #endregion
        
        #region static Members
        /// <summary>
        /// Each read converts the result of Module1.btkc into a managed Standard_Type.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.btkc());
            }
        }
        
        /// <summary>
        /// A null pointer returns null. Otherwise each subclass registered for BRepFill_PipeShell
        /// in Standard_Transient.classTree.subclassMap has its public static DownCast invoked by
        /// reflection with the address as an IntPtr. The first non-null result is returned; if none
        /// matches or none is registered, a plain BRepFill_PipeShell wrapper is made.
        /// </summary>
        public static new BRepFill_PipeShell DownCast(global::BRepFill_PipeShell* val)
        {
            if (val == null)
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(BRepFill_PipeShell)))
            {
                foreach (Type type in (IEnumerable<Type>) Standard_Transient.classTree.subclassMap[typeof(BRepFill_PipeShell)])
                {
                    object[] parameters = new object[] {new IntPtr((void*) val)};
                    object obj2 = type.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj2 != null)
                    {
                        return (BRepFill_PipeShell)obj2;
                    }
                }
            }
            return new BRepFill_PipeShell(val);

        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which the pointer overload turns into a null result.
        /// </summary>
        public static new BRepFill_PipeShell DownCast(IntPtr val)
        {
            return BRepFill_PipeShell.DownCast((global::BRepFill_PipeShell*) val.ToPointer());
        }



        #endregion

        #region Methods
        
        /// <summary>
        /// A null AuxiliarySpine throws NullReferenceException. CurvilinearEquivalence defaults to
        /// true and contact to BRepFill_NoContact.
        /// </summary>
        public void Set(TopoDS_Wire AuxiliarySpine)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            bool curvilinearEquivalence = true;
            global::TopoDS_Wire* auxiliarySpinePtr;
            if (ReferenceEquals(AuxiliarySpine, null))
            {
                throw new NullReferenceException();
            }
            auxiliarySpinePtr = AuxiliarySpine.NativeInstance;
            Module1.btjv(thisPtr, auxiliarySpinePtr, curvilinearEquivalence, (global::BRepFill_TypeOfContact) BRepFill_TypeOfContact.BRepFill_NoContact);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same as the one-argument overload, but the caller sets CurvilinearEquivalence; contact
        /// stays BRepFill_NoContact.
        /// </summary>
        public void Set(TopoDS_Wire AuxiliarySpine, [MarshalAs(UnmanagedType.U1)] bool CurvilinearEquivalence)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Wire* auxiliarySpinePtr;
            if (ReferenceEquals(AuxiliarySpine, null))
            {
                throw new NullReferenceException();
            }
            auxiliarySpinePtr = AuxiliarySpine.NativeInstance;
            Module1.btjv(thisPtr, auxiliarySpinePtr, CurvilinearEquivalence, (global::BRepFill_TypeOfContact) BRepFill_TypeOfContact.BRepFill_NoContact);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The managed BRepFill_TypeOfContact value is cast straight to the native enum, so both
        /// enums must share numeric values.
        /// </summary>
        public void Set(TopoDS_Wire AuxiliarySpine, [MarshalAs(UnmanagedType.U1)] bool CurvilinearEquivalence, BRepFill_TypeOfContact KeepContact)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Wire* auxiliarySpinePtr;
            if (ReferenceEquals(AuxiliarySpine, null))
            {
                throw new NullReferenceException();
            }
            auxiliarySpinePtr = AuxiliarySpine.NativeInstance;
            Module1.btjv(thisPtr, auxiliarySpinePtr, CurvilinearEquivalence, (global::BRepFill_TypeOfContact) KeepContact);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// This is the only Set overload that returns a result: the bool from Module1.btjv is
        /// passed back unchanged.
        /// </summary>
        public bool Set(TopoDS_Shape SpineSupport)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* spineSupportPtr;
            bool value;
            spineSupportPtr = Module1._ToCPP(SpineSupport);
            value = Module1.btjv(thisPtr, spineSupportPtr);
            GC.KeepAlive(this);
            return value;
           
        }
        
        public void Set(gp_Dir BiNormal)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::gp_Dir* binormalPtr = Module1._ToCPP(BiNormal);
            Module1.btjv(thisPtr, binormalPtr);
            GC.KeepAlive(this);
        }

        
        public void Set(gp_Ax2 Axe)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::gp_Ax2* axePtr = Module1._ToCPP(Axe);
            Module1.btjv(thisPtr, axePtr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Passes false to Module1.btjv, which makes it the same call as Set(false).
        /// </summary>
        public void Set()
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjv(thisPtr, false);
            GC.KeepAlive(this);
        }
        
        public void Set([MarshalAs(UnmanagedType.U1)] bool Frenet)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjv(thisPtr, Frenet);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Takes no arguments beyond the native pointer and forwards to Module1.btju.
        /// </summary>
        public void SetDiscrete()
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btju(thisPtr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The integer is passed unchanged to Module1.btjt; no range check is done here.
        /// </summary>
        public void SetMaxDegree(int NewMaxDegree)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjt(thisPtr, NewMaxDegree);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passed unchanged to Module1.btjs without validation.
        /// </summary>
        public void SetMaxSegments(int NewMaxSegments)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjs(thisPtr, NewMaxSegments);
            GC.KeepAlive(this);
        }
        
        public void SetForceApproxC1([MarshalAs(UnmanagedType.U1)] bool ForceApproxC1)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjr(thisPtr, ForceApproxC1);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// A null Location throws NullReferenceException before Profile is converted. WithContact
        /// and WithCorrection both default to false.
        /// </summary>
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            bool withContact = false, withCorrection = false;
            global::TopoDS_Vertex* locationPtr;
            if (ReferenceEquals(Location, null))
            {
                throw new NullReferenceException();
            }
            locationPtr = Location.NativeInstance;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, locationPtr, withContact, withCorrection);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// WithCorrection defaults to false.
        /// </summary>
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location, [MarshalAs(UnmanagedType.U1)] bool WithContact)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            bool withCorrection = false;
            global::TopoDS_Vertex* locationPtr;
            if (ReferenceEquals(Location, null))
            {
                throw new NullReferenceException();
            }
            locationPtr = Location.NativeInstance;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, locationPtr, WithContact, withCorrection);
            GC.KeepAlive(this);
        }
        
        public void Add(TopoDS_Shape Profile, TopoDS_Vertex Location, [MarshalAs(UnmanagedType.U1)] bool WithContact, [MarshalAs(UnmanagedType.U1)] bool WithCorrection)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            global::TopoDS_Vertex* locationPtr;
            if (ReferenceEquals(Location, null))
            {
                throw new NullReferenceException();
            }
            locationPtr = Location.NativeInstance;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, locationPtr, WithContact, WithCorrection);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Without a location this calls the Module1.btjq overload that has no vertex argument;
        /// both flags default to false.
        /// </summary>
        public void Add(TopoDS_Shape Profile)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            bool withContact = false, withCorrection = false;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, withContact, withCorrection);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Only WithCorrection is defaulted, to false.
        /// </summary>
        public void Add(TopoDS_Shape Profile, [MarshalAs(UnmanagedType.U1)] bool WithContact)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            bool withCorrection = false;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, WithContact, withCorrection);
            GC.KeepAlive(this);
        }
        
        public void Add(TopoDS_Shape Profile, [MarshalAs(UnmanagedType.U1)] bool WithContact, [MarshalAs(UnmanagedType.U1)] bool WithCorrection)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjq(thisPtr, profilePtr, WithContact, WithCorrection);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The profile is converted with _ToCPP and passed to Module1.btjo.
        /// </summary>
        public void DeleteProfile(TopoDS_Shape Profile)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            global::TopoDS_Shape* profilePtr;
            profilePtr = Module1._ToCPP(Profile);
            Module1.btjo(thisPtr, profilePtr);
            GC.KeepAlive(this);
        }

      
        /// <summary>
        /// Read fresh from Module1.btkb on every access.
        /// </summary>
        public bool IsReady
        {
            get
            {
                bool value = Module1.btkb(Transient);
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public GeomFill_PipeError Status
        {
            get
            {
                // The native integer is cast to GeomFill_PipeError without checking that it is a
                // defined member.
                GeomFill_PipeError val = (GeomFill_PipeError)Module1.btka(this.Transient);
                GC.KeepAlive(this);
                return val;
            }
        }

        
        /// <summary>
        /// Uses 0.0001 for Tol3d and BoundTol and 0.01 for TolAngular.
        /// </summary>
        public void SetTolerance()
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double tol3d = 0.0001, boundTol = 0.0001, tolAngular = 0.01;
            Module1.btjn(thisPtr, tol3d, boundTol, tolAngular);
            GC.KeepAlive(this);
        }
        /// <param name="Tol3d">Tolerance for approximation</param>
        public void SetTolerance(double Tol3d)
        {
            // For example, SetTolerance(0.001) sends (0.001, 0.0001, 0.01) to Module1.btjn.
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double boundTol = 0.0001, tolAngular = 0.01;
            Module1.btjn(thisPtr, Tol3d, boundTol, tolAngular);
            GC.KeepAlive(this);
        }
        /// <param name="Tol3d">Tolerance for approximation</param>
        /// <param name="BoundTol">Tolerance for bundary approximation</param>
        public void SetTolerance(double Tol3d, double BoundTol)
        {
            // Only TolAngular is defaulted, to 0.01.
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double tolAngular = 0.01;
            Module1.btjn(thisPtr, Tol3d, BoundTol, tolAngular);
            GC.KeepAlive(this);
        }
        /// <param name="Tol3d">Tolerance for approximation</param>
        /// <param name="BoundTol">Tolerance for bundary approximation</param>
        /// <param name="TolAngular">Angular tolerance for detection of G1 discontinuities</param>
        public void SetTolerance(double Tol3d, double BoundTol, double TolAngular)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjn(thisPtr, Tol3d, BoundTol, TolAngular);
            GC.KeepAlive(this);
        }

        
        /// <summary>
        /// Defaults to BRepFill_Modified with Angmin 0.01 and Angmax 6.0.
        /// </summary>
        public void SetTransition()
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double angmin = 0.01, angmax = 6.0;
            // The managed enum is cast straight to the native one, so their numeric values must
            // match.
            Module1.btjm(thisPtr, (global::BRepFill_TransitionStyle) BRepFill_TransitionStyle.BRepFill_Modified, angmin, angmax);
            GC.KeepAlive(this);
           
        }
        
        /// <summary>
        /// Keeps the caller's mode; Angmin stays 0.01 and Angmax 6.0.
        /// </summary>
        public void SetTransition(BRepFill_TransitionStyle Mode)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double angmin = 0.01, angmax = 6.0;
            Module1.btjm(thisPtr, (global::BRepFill_TransitionStyle) Mode, angmin, angmax);
            GC.KeepAlive(this);
        }

        
        /// <summary>
        /// Only Angmax is defaulted, to 6.0.
        /// </summary>
        public void SetTransition(BRepFill_TransitionStyle Mode, double Angmin)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            double angmax = 6.0;
            Module1.btjm(thisPtr, (global::BRepFill_TransitionStyle) Mode, Angmin, angmax);
            GC.KeepAlive(this);
        }

        public void SetTransition(BRepFill_TransitionStyle Mode, double Angmin, double Angmax)
        {
            global::BRepFill_PipeShell* thisPtr = this.Transient;
            Module1.btjm(thisPtr, (global::BRepFill_TransitionStyle) Mode, Angmin, Angmax);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sections is always a new list, so results never go into a list the caller already has.
        /// NumberOfSection is forwarded to Module1.btjl without validation.
        /// </summary>
        public void Simulate(int NumberOfSection, out TopTools_ListOfShape Sections)
        {
            Sections = new TopTools_ListOfShape();
            global::BRepFill_PipeShell* thisPtr = Transient;
    
            TopTools_ListOfShape sectionsSharpPtr = Sections;
            if (ReferenceEquals(sectionsSharpPtr, null))
            {
               throw new NullReferenceException();
            }
            NativeListOfShape* sectionsPtr = sectionsSharpPtr.NativeInstance;
            Module1.btjl(thisPtr, NumberOfSection, sectionsPtr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the native bool from Module1.btjk unchanged.
        /// </summary>
        public bool Build()
        {
            global::BRepFill_PipeShell* thisPtr = Transient;
            bool value = Module1.btjk(thisPtr);
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// Returns the bool from Module1.btjj unchanged.
        /// </summary>
        public bool MakeSolid()
        {
            global::BRepFill_PipeShell* thisPtr = Transient;
            bool value = Module1.btjj(thisPtr);
            GC.KeepAlive(this);
            return value;
        }
        
        public TopoDS_Shape Shape
        {
            get
            {
                // Converts the native shape from Module1.btjz with _ToNET on every read.
                TopoDS_Shape value = Module1._ToNET(Module1.btjz(Transient));
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public double ErrorOnSurface
        {
            get
            {
                // Read from Module1.btjy on each access.
                double val = Module1.btjy(Transient);
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Shape FirstShape
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btjx(Transient));
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Shape LastShape
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btjw(Transient));
                GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// A fresh list is created on each call, and Module1.CollectPipeProfiles fills its native
        /// list.
        /// </summary>
        public void Profiles(out TopTools_ListOfShape theProfiles)
        {
            theProfiles = new TopTools_ListOfShape();
            
            global::BRepFill_PipeShell* thisPtr = Transient;
            TopTools_ListOfShape profilesSharpPtr = theProfiles;
            if (ReferenceEquals(profilesSharpPtr, null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* profilesPtr = profilesSharpPtr.NativeInstance;
            Module1.CollectPipeProfiles(thisPtr, profilesPtr);
            GC.KeepAlive(this);
        }

        public TopoDS_Wire Spine
        {
            get
            {
                // Points at byte offset 8 inside the native pipe shell and passes false to the
                // TopoDS_Wire constructor, so the wire is valid only while the native object is
                // alive.
                TopoDS_Wire wire = new TopoDS_Wire((global::TopoDS_Wire*) ((IntPtr) Transient + 8), false);
                GC.KeepAlive(this);
                return wire;
            }
        }

        /// <summary>
        /// L is always a new list that Module1.btji fills for the converted shape S.
        /// </summary>
        public void Generated(TopoDS_Shape S, out TopTools_ListOfShape L)
        {
            L = new TopTools_ListOfShape();
            global::BRepFill_PipeShell* thisPtr = Transient;
            TopTools_ListOfShape lSharpPtr = L;
            if (ReferenceEquals(lSharpPtr, null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* lPtr = lSharpPtr.NativeInstance;
            global::TopoDS_Shape* sPtr = Module1._ToCPP(S);
            Module1.btji(thisPtr, sPtr, lPtr);
            GC.KeepAlive(this);
        }

        
        #endregion

    }
}
