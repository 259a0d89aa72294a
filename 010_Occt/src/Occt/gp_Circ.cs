/*
 * Exposes a native gp_Circ through managed properties and methods, and most members that use
 * NativeInstance end with GC.KeepAlive so the wrapper outlives the native access. Radius, Area and
 * Length read the double at index 12 of the native object directly. Axis, Location and Position
 * reinterpret the start of the same memory as gp_Ax1, gp_Pnt or gp_Ax2 and pass it to
 * Module1._ToNET. Transforming methods convert their arguments with Module1._ToCPP, return void,
 * and either edit this circle's doubles in place or pass its pointer to Module1 functions.
 */
namespace Occt
{
	public partial class gp_Circ : global::NativeHandles.NativeCircleObject
	{
		public unsafe static global::gp_Circ* ToNativePointer( global::System.IntPtr instancePtr )
		{
			if( instancePtr == global::System.IntPtr.Zero )
			{
				return null;
			}
			else
			{
				return ( global::gp_Circ* )instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// A zero address gives null instead of a wrapper; otherwise the caller decides through
		/// deleteOnFinalize whether the new wrapper will free the circle.
		/// </summary>
		public unsafe static new global::Occt.gp_Circ Cast( global::System.IntPtr instance, global::System.Boolean deleteOnFinalize )
		{
			if( instance == global::System.IntPtr.Zero )
			{
				return null;
			}
			global::Occt.gp_Circ instanceValue = new global::Occt.gp_Circ( ( global::gp_Circ* )instance.ToPointer(), deleteOnFinalize );
			return instanceValue;
		}

		public unsafe static new global::Occt.gp_Circ Cast( global::System.IntPtr instance )
		{
			if( instance == global::System.IntPtr.Zero )
			{
				return null;
			}
			global::Occt.gp_Circ instanceValue = new global::Occt.gp_Circ( ( global::gp_Circ* )instance.ToPointer() );
			return instanceValue;
		}

		/// <summary>
		/// The new wrapper shares the same native pointer but does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			// Because Equals compares addresses, the clone equals this wrapper, and disposing the
			// clone leaves the circle allocated.
			return new global::Occt.gp_Circ( NativeInstance, false );
		}

		public unsafe double Area
		{
			get
			{
				// Method 'Area' of type 'gp_Circ'
				double __result;
				// Area is computed as r * PI * r from the stored radius; a radius of 3 gives about
				// 28.27.
				double Radius = *( ( double* )NativeInstance + 12 );
				__result = Radius * global::System.Math.PI * Radius;
				global::System.GC.KeepAlive( this );
				return __result;
			}
		}

		public unsafe global::Occt.gp_Ax1 Axis
		{
			get
			{
				// Method 'Axis' of type 'gp_Circ'
				global::Occt.gp_Ax1 __result;
			
				__result = global::Module1._ToNET( ( global::gp_Ax1* )NativeInstance, false );
				global::System.GC.KeepAlive( this );
				return __result;
			}
			set
			{
				// Method 'SetAxis' of type 'gp_Circ'
				global::gp_Circ* _this = NativeInstance;
				global::gp_Ax1* A1 = global::Module1._ToCPP( value );
				// The setter hands the circle to Module1.aoqo as a gp_Ax2 pointer together with
				// the converted axis, and it does not write the radius slot itself.
				global::Module1.aoqo( ( global::gp_Ax2* )_this, A1 );
				global::System.GC.KeepAlive( this );
			}
		}

		public unsafe double Length
		{
			get
			{
				// Method 'Length' of type 'gp_Circ'
				double __result;
			
				// The circumference is 2 * PI * r; a radius of 3 gives about 18.85.
				__result = *( ( double* )NativeInstance + 12 ) * ( 2.0 * global::System.Math.PI );
				global::System.GC.KeepAlive( this );
				return __result;
			}
		}

		public unsafe global::Occt.gp_Pnt Location
		{
			get
			{
				// Method 'Location' of type 'gp_Circ'
				global::Occt.gp_Pnt __result;
			
				__result = global::Module1._ToNET( ( global::gp_Pnt* )NativeInstance, false );
				global::System.GC.KeepAlive( this );
				return __result;
			}
		}

		public unsafe global::Occt.gp_Ax2 Position
		{
			get
			{
				// Method 'Position' of type 'gp_Circ'
				global::Occt.gp_Ax2 __result;
			
				__result = global::Module1._ToNET( ( global::gp_Ax2* )NativeInstance, false );
				global::System.GC.KeepAlive( this );
				return __result;
			}
		}

		public unsafe double Radius
		{
			get
			{
				// Method 'Radius' of type 'gp_Circ'
				double __result;
			
				__result = *( ( double* )NativeInstance + 12 );
				global::System.GC.KeepAlive( this );
				return __result;
			}
			// Writing goes through Module1.bpju rather than the raw slot that the getter reads.
			set
			{
				// Method 'SetRadius' of type 'gp_Circ'
				global::Module1.bpju( NativeInstance, value );
				global::System.GC.KeepAlive( this );
			}
		}

		public unsafe double Distance( global::Occt.gp_Pnt P )
		{
			// Method 'Distance' of type 'gp_Circ'
			double __result;
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P1 = global::Module1._ToCPP( P );
			// Distance is the square root of Module1.bhdz, the value that SquareDistance returns
			// unchanged; a squared value of 9 gives 3.
			__result = global::System.Math.Sqrt( global::Module1.bhdz( _this, P1 ) );
			global::System.GC.KeepAlive( this );
			return __result;
		}

		public unsafe double SquareDistance( global::Occt.gp_Pnt P )
		{
			// Method 'SquareDistance' of type 'gp_Circ'
			double __result;
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P1 = global::Module1._ToCPP( P );
			__result = global::Module1.bhdz( _this, P1 );
			global::System.GC.KeepAlive( this );
			return __result;
		}

		public unsafe bool Contains( global::Occt.gp_Pnt P, double LinearTolerance )
		{
			// Method 'Contains' of type 'gp_Circ'
			bool __result;
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P1 = global::Module1._ToCPP( P );
			// The bound is inclusive: a squared distance of 0.25 gives 0.5, which passes with a
			// LinearTolerance of 0.5.
			__result = ( global::System.Math.Sqrt( global::Module1.bhdz( _this, P1 ) ) <= LinearTolerance ) ? true : false;
			global::System.GC.KeepAlive( this );
			return __result;
		}

		public unsafe void Mirror( global::Occt.gp_Ax2 A2 )
		{
			// Method 'Mirror' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Ax2* A21 = global::Module1._ToCPP( A2 );
			// The three Mirror overloads all pass the circle to Module1.byxb and differ only in
			// the pointer type of the second argument.
			global::Module1.byxb( _this, A21 );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Mirror( global::Occt.gp_Ax1 A1 )
		{
			// Method 'Mirror' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Ax1* A11 = global::Module1._ToCPP( A1 );
			global::Module1.byxb( _this, A11 );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Mirror( global::Occt.gp_Pnt P )
		{
			// Method 'Mirror' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P1 = global::Module1._ToCPP( P );
			global::Module1.byxb( _this, P1 );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Rotate( global::Occt.gp_Ax1 A1, double Ang )
		{
			// Method 'Rotate' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Ax1* A11 = global::Module1._ToCPP( A1 );
			global::Module1.bhco( ( global::gp_Ax2* )_this, A11, Ang );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Scale( global::Occt.gp_Pnt P, double S )
		{
			// Method 'Scale' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P1 = global::Module1._ToCPP( P );
			// The radius is multiplied by S and stored as its absolute value before Module1.bhcp
			// receives the gp_Ax2 view, P and S; a radius of 2 with S = -3 gives -6, which is
			// stored as 6.
			double d = S * *( ( double* )_this + 12 );
			*( ( double* )_this + 12 ) = d;
			if( d < 0.0 )
			{
				*( ( double* )_this + 12 ) = -d;
			}
			global::Module1.bhcp( ( global::gp_Ax2* )_this, P1, S );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Transform( global::Occt.gp_Trsf T )
		{
			// Method 'Transform' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Trsf* T1 = global::Module1._ToCPP( T );
			global::Module1.bhea( _this, T1 );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Translate( global::Occt.gp_Pnt P1, global::Occt.gp_Pnt P2 )
		{
			// Method 'Translate' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			global::gp_Pnt* P = global::Module1._ToCPP( P2 );
			global::gp_Pnt* P11 = global::Module1._ToCPP( P1 );
			// P2 is converted before P1, and the circle goes to Module1.bhch as a gp_Pnt view
			// followed by P1 and then P2.
			global::Module1.bhch( ( global::gp_Pnt* )_this, P11, P );
			global::System.GC.KeepAlive( this );
		}

		public unsafe void Translate( global::Occt.gp_Vec V )
		{
			// Method 'Translate' of type 'gp_Circ'
			global::gp_Circ* _this = NativeInstance;
			// Adds the vector's three leading doubles to the circle's first three doubles, the
			// ones Location reads as a gp_Pnt; a location of (1, 2, 3) moved by (0.5, 0, -1)
			// becomes (1.5, 2, 2).
			global::gp_XYZ* V1 = ( global::gp_XYZ* )Module1._ToCPP( V );
			*( double* )_this += *( double* )V1;
			*( ( double* )_this + 1 ) += *( ( double* )V1 + 1 );
			*( ( double* )_this + 2 ) += *( ( double* )V1 + 2 );
			global::System.GC.KeepAlive( this );
		}
	}
}
