/*
 * Wraps a native gp_Pnt pointer under the same owning-or-borrowing disposal scheme as the other
 * handle types, and gives it point behaviour. Coordinates live as three doubles at byte offsets 0,
 * 8 and 16 of the native object; X, Y, Z, SetCoord and Translate(gp_Vec) read and write them
 * directly. The other geometry calls pass the pointer and _ToCPP-converted arguments to Module1.
 * Unlike the base class, gp_Pnt compares, hashes and prints by coordinate value, and its operators
 * build new points either from those values or through Translated, Scaled and Transformed.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class PointNativeBase : global::System.IDisposable, global::System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe global::gp_Pnt* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        [Browsable(false)]
        [XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr result = new global::System.IntPtr((void*)this._NativeInstance);
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::gp_Pnt *nativeInstance;
                global::System.IntPtr intPtr = value;
                if (intPtr == global::System.IntPtr.Zero)
                {
                    nativeInstance = null;
                }
                else
                {
                    // The cast through void* gives the same address that IntPtr.ToPointer gives in
                    // the other handle types.
                    nativeInstance = (global::gp_Pnt *)((void*)intPtr);
                }
                // The old pointer is released before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && nativeInstance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = nativeInstance;
                global::System.GC.KeepAlive(this);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // True once ReleaseInstance or DeleteInstance has zeroed the pointer, or when the
                // wrapper was built around a null pointer.
                return (null == this || null == this._NativeInstance);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// With deleteOnFinalize false the wrapper only borrows the native object, and whoever owns
        /// it must keep it alive for as long as this wrapper is used.
        /// </summary>
        public unsafe PointNativeBase(global::gp_Pnt* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PointNativeBase(global::gp_Pnt* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = default(global::gp_Pnt*);
            }
        }

        public unsafe void SetInstance(global::gp_Pnt* instance)
        {
            // Frees the current object only when this wrapper owns it and the
            // new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        public static unsafe global::gp_Pnt* To(global::System.IntPtr intPtr)
        {
            return( (!(intPtr == global::System.IntPtr.Zero)) ? ((global::gp_Pnt*)((void*)intPtr)) : default(global::gp_Pnt*));
        }

        public virtual object Clone()
        {
            return null;
        }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // Matches by native address, not by coordinates; gp_Pnt overrides this with a
            // comparison of values.
            if (base.GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                return (this._NativeInstance == ((global::NativeHandles.PointNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // On 64-bit processes the address is truncated to int, so only its low 32 bits
            // contribute to the hash.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        ~PointNativeBase()
        {
            this.Dispose(false);
        }
    }
    public abstract partial class PointNativeHandle : global::NativeHandles.PointNativeBase
    {

        /// <summary>
        /// Every caller in these classes checks the ownership flag first, so only an owning wrapper
        /// hands its pointer to Module1.bpiv; the field is then zeroed so IsDisposed reports true.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            gp_Pnt* p = this._NativeInstance;
            if (0 != (nint)p)
            {
                Module1.bpiv(p);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
	using System;
	using System.Xml.Serialization;

	public partial class gp_Pnt
		: NativeHandles.PointNativeHandle
	{

		public static unsafe global::gp_Pnt* To(IntPtr instancePtr)
		{
			return  (instancePtr != IntPtr.Zero ? ((global::gp_Pnt*)instancePtr.ToPointer()) :(global::gp_Pnt*)null);
		}
		/// <summary>
		/// Zero returns null; otherwise the address is wrapped with the ownership choice the caller
		/// passes, so pass true only for a point this wrapper should free.
		/// </summary>
		public static  unsafe gp_Pnt Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new global::Occt.gp_Pnt((global::gp_Pnt*)instance.ToPointer(), deleteOnFinalize);
		}

		public static  unsafe gp_Pnt Cast(System.IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new global::Occt.gp_Pnt((global::gp_Pnt*)instance.ToPointer());
		}
		
		/// <summary>
		/// Returns a non-owning wrapper over the same native point, so setting X on the clone also
		/// changes the original.
		/// </summary>
		public override unsafe object Clone()
		{
			return new global::Occt.gp_Pnt(this.NativeInstance, false);
		}
		
		
		public unsafe void SetCoord(double Xp, double Yp, double Zp)
		{
			// Writes the three doubles directly, with no native setter: SetCoord(1.0, 2.0, 3.0)
			// leaves X, Y and Z at 1.0, 2.0 and 3.0.
			global::gp_Pnt *this_ = this.NativeInstance;
			*(double *)this_ = (double)Xp;
			*(double *)((byte *)this_ + 8) = (double)Yp;
			*(double *)((byte *)this_ + 16) = (double)Zp;
			global::System.GC.KeepAlive(this);
		}
		public unsafe void SetCoord(int Index, double Xi)
		{
			// Index-based writes go through Module1.byzm, which receives the pointer as a gp_XYZ,
			// so any handling of the index range is left to that call.
			Module1.byzm((global::gp_XYZ *)this.NativeInstance, (int)Index, (double)Xi);
			global::System.GC.KeepAlive(this);
		}
		public unsafe global::Occt.gp_XYZ Coord()
		{
			global::Occt.gp_XYZ result = Module1._ToNET((global::gp_XYZ *)this.NativeInstance, false);
			global::System.GC.KeepAlive(this);
			return result;
		}
		public unsafe double Coord(int Index)
		{
			double result = Module1.byuh((global::gp_XYZ *)this.NativeInstance, (int)Index);
			global::System.GC.KeepAlive(this);
			return result;
		}
		public unsafe double X
		{
			get
			{
				double result = *(double *)this.NativeInstance;
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				*(double *)this.NativeInstance = (double)value;
				global::System.GC.KeepAlive(this);
			}
		}
		public unsafe double Y
		{
			get
			{
				double result = *(double *)((byte *)this.NativeInstance + 8);
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				*(double *)((byte *)this.NativeInstance + 8) = (double)value;
				global::System.GC.KeepAlive(this);
			}
		}
		public unsafe double Z
		{
			get
			{
				double result = *(double *)((byte *)this.NativeInstance + 16);
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				*(double *)((byte *)this.NativeInstance + 16) = (double)value;
				global::System.GC.KeepAlive(this);
			}
		}
		public unsafe global::Occt.gp_XYZ XYZ
		{
			get
			{
				global::Occt.gp_XYZ result = Module1._ToNET((global::gp_XYZ *)this.NativeInstance, false);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe global::Occt.gp_XYZ ChangeCoord
		{
			get
			{
				// ChangeCoord builds its result exactly as XYZ and Coord() do.
				global::Occt.gp_XYZ result = Module1._ToNET((global::gp_XYZ *)this.NativeInstance, false);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe void BaryCenter(double Alpha, global::Occt.gp_Pnt P, double Beta)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.bhjf(this_, (double)Alpha, ptr, (double)Beta);
			global::System.GC.KeepAlive(this);
		}
		public unsafe bool IsEqual(global::Occt.gp_Pnt Other, double LinearTolerance)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(Other);
			// Uses the same Module1.bhjg result as Distance, and the test is inclusive: with a
			// tolerance of 0.1, a distance of exactly 0.1 counts as equal.
			bool result = ((Module1.bhjg((global::gp_Pnt *)this_, ptr) <= (double)LinearTolerance) ? true : false);
			global::System.GC.KeepAlive(this);
			return result;
		}
		public unsafe double Distance(global::Occt.gp_Pnt Other)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(Other);
			double result = Module1.bhjg((global::gp_Pnt *)this_, ptr);
			global::System.GC.KeepAlive(this);
			return result;
		}
		public unsafe double SquareDistance(global::Occt.gp_Pnt Other)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(Other);
			// Goes through Module1.bhjh rather than squaring the result of Distance.
			double result = Module1.bhjh((global::gp_Pnt *)this_, ptr);
			global::System.GC.KeepAlive(this);
			return result;
		}
		public unsafe void Mirror(global::Occt.gp_Ax2 A2)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Ax2 *ptr = Module1._ToCPP(A2);
			Module1.byzo(this_, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Mirror(global::Occt.gp_Ax1 A1)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			Module1.byzo(this_, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Mirror(global::Occt.gp_Pnt P)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.byzo(this_, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Scale(global::Occt.gp_Pnt P, double S)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.bhci(this_, ptr, (double)S);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Transform(global::Occt.gp_Trsf T)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			global::gp_Trsf *ptr = Module1._ToCPP(T);
			Module1.bxja(this_, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Translate(global::Occt.gp_Pnt P1, global::Occt.gp_Pnt P2)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			// P2 is converted first, but the call still receives P1 and then P2.
			global::gp_Pnt *ptr = Module1._ToCPP(P2);
			global::gp_Pnt *ptr2 = Module1._ToCPP(P1);
			Module1.bhch(this_, ptr2, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Translate(global::Occt.gp_Vec V)
		{
			global::gp_Pnt *this_ = this.NativeInstance;
			// Adds the vector's first three doubles to the coordinates in place: (1, 2, 3) plus
			// (0.5, 0, -1) gives (1.5, 2, 2).
			global::gp_XYZ *ptr = (global::gp_XYZ*)Module1._ToCPP(V);
			*(double *)this_ = *(double *)ptr + *(double *)this_;
			*(double *)((byte *)this_ + 8) = *(double *)((byte *)ptr + 8) + *(double *)((byte *)this_ + 8);
			*(double *)((byte *)this_ + 16) = *(double *)((byte *)ptr + 16) + *(double *)((byte *)this_ + 16);
			global::System.GC.KeepAlive(this);
		}

		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				Type type = obj.GetType();
				// Requires exactly the same runtime type, so a point of a derived type never
				// equals a plain gp_Pnt, even with identical coordinates.
				if (this.GetType() == type)
				{
					global::Occt.gp_Pnt gp_Pnt_ = (global::Occt.gp_Pnt)obj;
					// Coordinates are compared with exact double equality and no tolerance, so two
					// separate native points at (1, 2, 3) are equal here although their addresses
					// differ. A NaN coordinate makes a point unequal even to itself; IsEqual gives
					// a tolerance-based test.
					if (gp_Pnt_.X == this.X && gp_Pnt_.Y == this.Y && gp_Pnt_.Z == this.Z)
					{
						bool result = true;
						return result;
					}
					return false;
				}
			}
			global::System.GC.KeepAlive(this);
			return false;
		}
		
		public override int GetHashCode()
		{
			// Combines the three coordinate hashes with XOR, so the hash follows the coordinate
			// values rather than the native address the base class uses.
			int num = this.X.GetHashCode();
			int num2 = this.Y.GetHashCode() ^ num;
			int result = this.Z.GetHashCode() ^ num2;
			global::System.GC.KeepAlive(this);
			return result;
		}
		public override string ToString()
		{
			// Formats with the current culture's number format; the point (1, 2, 3) prints as
			// 1,2,3.
			string result = string.Format("{0},{1},{2}", this.X, this.Y, this.Z);
			global::System.GC.KeepAlive(this);
			return result;
		}

		public global::Occt.gp_Vec ToVec()
		{
			// Both conversions pass the XYZ result to the gp_Vec or gp_Dir constructor.
			return new global::Occt.gp_Vec(this.XYZ);
		}

		public global::Occt.gp_Dir ToDir()
		{
			return new global::Occt.gp_Dir(this.XYZ);
		}
		
		public static unsafe gp_Pnt Origin
		{
			get
			{
				// Each read builds a new wrapper around whatever Module1.bpmc returns.
				gp_Pnt result = new global::Occt.gp_Pnt(Module1.bpmc());
				return result;
			}
		}
		
		
		public static bool operator ==(gp_Pnt Left, gp_Pnt Right)
		{
			// Two nulls are equal and exactly one null is unequal; otherwise the coordinate-based
			// Equals decides. ReferenceEquals is used so that this operator does not call itself.
			if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
			{
				bool result = true;
				return result;
			}
			if (!object.ReferenceEquals(Left, null) && !object.ReferenceEquals(Right, null))
			{
				return Left.Equals(Right);
			}
			bool result2 = false;
			return result2;
		}
		
		
		public static bool operator !=(gp_Pnt Left, gp_Pnt Right)
		{
			return !(Left == Right);
		}
		
		public static unsafe gp_Pnt operator +(gp_Pnt Left, gp_Vec Right)
		{
			// Left is dereferenced, so a null point throws NullReferenceException.
			return Left.Translated(Right);
		}
		
		public static gp_Pnt operator +(gp_Pnt Left, gp_Pnt Right)
		{
			// Adds the points component by component into a new gp_Pnt, reading the operands
			// without changing them: (1, 2, 3) + (4, 5, 6) gives (5, 7, 9).
			double z = Left.Z + Right.Z;
			double y = Left.Y + Right.Y;
			gp_Pnt result = new gp_Pnt(Left.X + Right.X, y, z);
			return result;
		}
		
		
		public static unsafe gp_Pnt operator -(gp_Pnt Left, gp_Vec Right)
		{
			// Subtracting a vector translates the point by the reversed vector.
			return Left.Translated(Right.Reversed);
		}
		
		public static gp_Pnt operator -(gp_Pnt Left, gp_Pnt Right)
		{
			// Subtracts component by component: (5, 7, 9) - (4, 5, 6) gives (1, 2, 3).
			double z = Left.Z - Right.Z;
			double y = Left.Y - Right.Y;
			gp_Pnt result = new gp_Pnt(Left.X - Right.X, y, z);
			return result;
		}
		
		
		public static unsafe gp_Pnt operator *(gp_Pnt Left, double S)
		{
			// Scales Left through Scaled about the point returned by Module1.bpmc, the same call
			// that backs Origin.
			gp_Pnt gp_Pnt_ = new gp_Pnt(Module1.bpmc());
			return Left.Scaled((global::Occt.gp_Pnt)gp_Pnt_, S);
		}
		
		
		public static unsafe gp_Pnt operator *(gp_Pnt Left, gp_Trsf Right)
		{
			return Left.Transformed(Right);
		}
	}
}
