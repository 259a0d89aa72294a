using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Describes an axis-aligned bounding box of a 3D object in space.
    /// </summary>
    unsafe public partial class Bnd_Box : NativeHandles.BndBoxOwningHandle
    {
        /// <summary>
        /// Converts a given pointer from void* to Bnd_Box*, replacing reinterpret_cast.- (except that NULL still maps to NULL).
        /// </summary>
        public static global::Bnd_Box* To(System.IntPtr instancePtr)
        {
            // NULL maps to a null pointer rather than to a pointer at address zero, so callers can
            // test the result against null directly.
            return instancePtr == System.IntPtr.Zero ? null : (global::Bnd_Box*)instancePtr.ToPointer();
        }
    
        /// <summary>
        /// Converts a given System.IntPtr to Bnd_Box, replacing reinterpret_cast.- (except that NULL still maps to NULL).
        /// </summary>
        public static Bnd_Box Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields a null reference instead of a wrapper over nothing;
            // deleteOnFinalize decides whether finalizing this wrapper frees the native box, so
            // pass false when another owner frees it.
            return instance == System.IntPtr.Zero ? null : new Occt.Bnd_Box((global::Bnd_Box*)instance.ToPointer(), deleteOnFinalize);
        }
    
        /// <summary>
        /// Converts a given System.IntPtr to Bnd_Box, replacing reinterpret_cast.- (except that NULL still maps to NULL).
        /// </summary>
        public static Bnd_Box Cast(System.IntPtr instance)
        {
            // Same null mapping as the overload above, with the ownership left to the
            // constructor's default.
            return instance == System.IntPtr.Zero ? null : new Occt.Bnd_Box((global::Bnd_Box*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native instance, so changes made through either wrapper show in
        /// both.
        /// </summary>
        public override object Clone()
        {
            return new Bnd_Box(NativeInstance, false);
        }
    
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <remarks>
        /// The box is opened on all sides and covers the whole 3d space.
        /// </remarks>
        public void SetWhole()
        {
            *(int*)((byte*)NativeInstance + 56) = 126;
            // The flag word at offset 56 holds one bit per open side, bits 1 to 6 (masks 2, 4, 8,
            // 16, 32, 64), and bit 0 marks a void box. Writing 126 sets all six side bits and also
            // clears the void bit, so a void box becomes whole rather than void and whole at once.
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <remarks>
        /// initializes the box with the value returned by the
        /// function void(). the box is empty.
        /// </remarks>
        public void SetVoid()
        {
            // Each native call below is followed by GC.KeepAlive so this wrapper cannot be
            // finalized, and the native box freed, while the call is still using NativeInstance.
            Module1.asvj(NativeInstance);
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Sets this box from the point P and the direction D.
        /// </summary>
        public void Set(Occt.gp_Pnt P, Occt.gp_Dir D)
        {
            // The point and direction are converted to native values before the call, so later
            // changes to P or D do not reach this box.
            Module1.brmw(NativeInstance, Module1._ToCPP(P), Module1._ToCPP(D));
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Sets this box to contain the point P.
        /// </summary>
        public void Set(Occt.gp_Pnt P)
        {
            Module1.brmw(NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Updates the box with the point X, Y, Z.
        /// </summary>
        public void Update(double X, double Y, double Z)
        {
            Module1.bqix(NativeInstance, X, Y, Z);
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Updates the box with the given minimum and maximum bounds.
        /// </summary>
        public void Update(double aXmin, double aYmin, double aZmin, double aXmax, double aYmax, double aZmax)
        {
            // The six values are passed as two corners, minimum first, then maximum.
            Module1.bqix(NativeInstance, aXmin, aYmin, aZmin, aXmax, aYmax, aZmax);
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Gets or sets the Gap.
        /// </summary>
        public double Gap
        {
            get
            {				
                double __result0;
                // Gap is the tolerance kept beside the box; the thinness tests and Enlarge work
                // with it.
                __result0 = Module1.bqdh(NativeInstance);
                GC.KeepAlive(this);				
                return __result0;
            }

            set
            {
                Module1.bqiw(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }
    
        /// <summary>
        /// Enlarges the box by the given tolerance.
        /// </summary>
        public void Enlarge(double Tol)
        {
            // Enlarging acts through the gap value rather than by moving the stored corners.
            Module1.brmv(NativeInstance, Tol);
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Xmin.
        /// </summary>
        public void OpenXmin()
        {
            *(int*)((byte*)NativeInstance + 56) |= 2;
            // Setting one side bit leaves the void bit as it stands, so OpenXmin on a void box
            // leaves IsVoid true while IsOpen also turns true.
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Xmax.
        /// </summary>
        public void OpenXmax()
        {
            *(int*)((byte*)NativeInstance + 56) |= 4;
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Ymin.
        /// </summary>
        public void OpenYmin()
        {
            *(int*)((byte*)NativeInstance + 56) |= 8;
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Ymax.
        /// </summary>
        public void OpenYmax()
        {
            *(int*)((byte*)NativeInstance + 56) |= 16;
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Zmin.
        /// </summary>
        public void OpenZmin()
        {
            *(int*)((byte*)NativeInstance + 56) |= 32;
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Set the open flag Zmax.
        /// </summary>
        public void OpenZmax()
        {
            *(int*)((byte*)NativeInstance + 56) |= 64;
            GC.KeepAlive(this);				
        }
    
        /// <summary>
        /// Returns true if the box is infinite - i.e. if AT LEAST one of its sides is infinite.
        /// </summary>
        public bool IsOpen
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                // 126 masks the six side bits only, so the void bit (1) takes no part here: a void
                // box with no open side reports false.
                if ((*(int*)((byte*)NativeInstance + 56) & 126) == 0) __result0 = 0;
                else __result0 = 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true the side Xmin of the box is open - i.e. the face Xmin is missing.
        /// </summary>
        public bool IsOpenXmin
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                // Each side test shifts out its own bit: Xmin is bit 1, Xmax bit 2, Ymin bit 3,
                // Ymax bit 4, Zmin bit 5, Zmax bit 6, matching the masks the Open methods set.
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 1) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true the side Xmax of the box is open - i.e. the face Xmax is missing.
        /// </summary>
        public bool IsOpenXmax
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 2) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true the side Ymin of the box is open - i.e. the face Ymin is missing.
        /// </summary>
        public bool IsOpenYmin
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 3) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true the side Ymax of the box is open - i.e. the face Ymax is missing.
        /// </summary>
        public bool IsOpenYmax
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 4) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }
    
        /// <summary>
        /// Returns true the side Zmin of the box is open - i.e. the face Zmin is missing.
        /// </summary>
        public bool IsOpenZmin
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 5) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true the side Zmax of the box is open - i.e. the face Zmax is missing.
        /// </summary>
        public bool IsOpenZmax
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                __result0 = (*(int*)((byte*)NativeInstance + 56) >> 6) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }

        /// <summary>
        /// Returns true if the box is WHOLE.
        /// </summary>
        public bool IsWhole
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                // All six side bits must be set; a value such as 62 (Zmax still closed) gives
                // false, and the void bit does not change the answer.
                bool __result0 = (*(int*)((byte*)NativeInstance + 56) & 126) == 126;
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Returns true if the box is VOID.
        /// </summary>
        public bool IsVoid
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                // Only bit 0 is read, so a box can report void and open together when side bits
                // were set after SetVoid.
                int __result0 = *(int*)((byte*)NativeInstance + 56) & 1;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }
    
        /// <summary>
        /// Returns true if the gap along X is smaller than the given tolerance.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsXThin(double tol)
        {
            bool __result0;
            __result0 = Module1.brmt(NativeInstance, tol);
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the gap along Y is smaller than the given tolerance.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsYThin(double tol)
        {
            bool __result0;
            __result0 = Module1.brms(NativeInstance, tol);
            GC.KeepAlive(this);				
            return __result0;
        }
    
        /// <summary>
        /// Returns true if the gap along Z is smaller than the given tolerance.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsZThin(double tol)
        {
            bool __result0;
            __result0 = Module1.brmr(NativeInstance, tol);
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the gap along X, Y or Z is smaller than the given tolerance.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsThin(double tol)
        {
            bool __result0;
            // True when any one of the three axes is thin, so it equals IsXThin || IsYThin ||
            // IsZThin for the same tolerance.
            __result0 = Module1.brmq(NativeInstance, tol);
            GC.KeepAlive(this);				
            return __result0;
        }
    
        /// <summary>
        /// Extends the box in the direction D.
        /// </summary>
        public void Add(Occt.gp_Dir D)
        {
            Module1.brmo(NativeInstance, Module1._ToCPP(D));
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Extends the box from the point P in the direction D.
        /// </summary>
        public void Add(Occt.gp_Pnt P, Occt.gp_Dir D)
        {
            Module1.brmo(NativeInstance, Module1._ToCPP(P), Module1._ToCPP(D));
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Extends the box to contain the point P.
        /// </summary>
        public void Add(Occt.gp_Pnt P)
        {
            Module1.brmo(NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Extends the box to contain the box Other.
        /// </summary>
        public void Add(Occt.Bnd_Box Other)
        {
            // A null Other fails here in managed code, before the native call is made.
            if (Other == null) throw new NullReferenceException();
            Module1.brmo(NativeInstance, Other.NativeInstance);
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Returns true  if the segment P1, P2 is outside the bounding box
        /// D being the direction from P1 to P2.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.gp_Pnt P1, Occt.gp_Pnt P2, Occt.gp_Dir D)
        {
            bool __result0;
            // D is passed separately from P1 and P2, so it has to point from P1 to P2.
            __result0 = Module1.brmn(NativeInstance, Module1._ToCPP(P1), Module1._ToCPP(P2), Module1._ToCPP(D));
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Box <Other> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.gp_Trsf T1, Occt.Bnd_Box Other, Occt.gp_Trsf T2)
        {
            if (Other == null) throw new NullReferenceException();
            bool __result0;
            // T1 applies to this box and T2 to Other before the two are compared.
            __result0 = Module1.brmn(NativeInstance, Module1._ToCPP(T1), Other.NativeInstance, Module1._ToCPP(T2));
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Box <Other> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.Bnd_Box Other, Occt.gp_Trsf T)
        {
            if (Other == null) throw new NullReferenceException();
            bool __result0;
            __result0 = Module1.brmn(NativeInstance, Other.NativeInstance, Module1._ToCPP(T));
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Box <Other> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.Bnd_Box Other)
        {
            if (Other == null) throw new NullReferenceException();
            bool __result0;
            __result0 = Module1.brmn(NativeInstance, Other.NativeInstance);
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Plane <P> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.gp_Pln P)
        {
            bool __result0;
            __result0 = Module1.brmn(NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Line <L> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.gp_Lin L)
        {
            bool __result0;
            __result0 = Module1.brmn(NativeInstance, Module1._ToCPP(L));
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Returns true if the Point  <P> is out of the <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsOut(Occt.gp_Pnt P)
        {
            bool __result0;
            __result0 = Module1.brmn(NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);				
            return __result0;
        }
    
        /// <summary>
        /// Returns true if the Box  <Other> is in <me>.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsIn(Occt.Bnd_Box Other)
        {
            // IsIn compares the corners in managed code and makes no native call.
            Occt.gp_Pnt thisMin;
            Occt.gp_Pnt thisMax;
            Occt.gp_Pnt otherMin;
            Occt.gp_Pnt otherMax;
            bool __result0;
            int ___ret_0;
            thisMin = CornerMin;
            thisMax = CornerMax;
            // Unlike the other methods that take a box, Other gets no null check, so a null Other
            // throws when its corners are read.
            otherMin = Other.CornerMin;
            otherMax = Other.CornerMax;
            // Every comparison is strict, so a box that shares a face with this one, or equals it,
            // is not counted as inside. For example, this box from 0 to 10 on each axis holds a
            // box from 1 to 9, but not one from 0 to 9.
            if (thisMin.X < otherMin.X && thisMin.Y < otherMin.Y && thisMin.Z < otherMin.Z && thisMax.X > otherMax.X && thisMax.Y > otherMax.Y && thisMax.Z > otherMax.Z)
            {
                ___ret_0 = 1;
            }
            else ___ret_0 = 0;
            __result0 = ___ret_0 != 0;
            GC.KeepAlive(this);				
            return __result0;
        }

        /// <summary>
        /// Computes the minimum distance between two boxes.
        /// </summary>
        public double Distance(Occt.Bnd_Box Other)
        {
            if (Other == null) throw new NullReferenceException();
            double __result0;
            // The result is a distance between the two boxes as they stand, with no transformation
            // applied to either.
            __result0 = Module1.brmm(NativeInstance, Other.NativeInstance);
            GC.KeepAlive(this);				
            return __result0;
        }
    
        /// <summary>
        /// Dumps the content of me into the stream
        /// </summary>
        public void Dump()
        {
            Module1.brml(NativeInstance);
            GC.KeepAlive(this);				
        }

        /// <summary>
        /// Returns a "measure" of the size of the box.
        /// </summary>
        public double SquareExtent
        {
            get
            {				
                double __result0;
                // Despite the name, the value is only a size measure; compare it only with other
                // results of SquareExtent.
                __result0 = Module1.apea(NativeInstance);
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Checks if model AABB is empty or has infinite coordinates.
        /// </summary>
        public bool HasFinitePart
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0;
                // False both for an empty box and for one whose coordinates are infinite.
                __result0 = Module1.apec(NativeInstance);
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    }
}
