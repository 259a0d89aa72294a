/*
 * Adds vector operations to the math_Vector wrapper. Length and Lower read ints straight from the
 * native object's memory at fixed offsets. Upper is derived from two ints inside an embedded
 * array, and the remaining members pass the native pointer to Module1 calls. Every property and
 * every void method ends with GC.KeepAlive(this), so the wrapper, and through its finalizer the
 * native vector, stays alive until the native read or call is over.
 */
namespace Occt
{
	using System;


	public unsafe partial class math_Vector : NativeHandles.VectorOwner
	{
		
		/// <summary>
		/// 实例化指针
		/// </summary>
		 public static new global::math_Vector* To (System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::math_Vector*)(instancePtr.ToPointer()));
		}
		
		public static math_Vector Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_Vector(((global::math_Vector*)(instance.ToPointer())), deleteOnFinalize);
			
		}
		
		public static math_Vector Cast(IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_Vector(((global::math_Vector*)(instance.ToPointer())));
			
		}
		public override object Clone()
		{
			// The copy shares the native pointer but does not own it.
			return new math_Vector(this.NativeInstance, false);
		}
	
		public Int32 Length
		{
			get
			{
				Int32 Lengthget = *(int*)((byte*)this.NativeInstance + 264);
				GC.KeepAlive(this);
				return Lengthget;
			}
		}
	
		public Int32 Lower
		{
			get
			{
				int Lowerget = *(int*)((byte*)this.NativeInstance + 260);
				GC.KeepAlive(this);
				return Lowerget;
			}
		}

		public Int32 Upper
		{
			get
			{
				NativeRealArray* arrayPtr = (NativeRealArray*)((byte*)this.NativeInstance + 256);
				// Adds the ints 4 and 8 bytes into the array and subtracts 1; for values 1 and 10
				// this gives 10.
				Int32 upper = *(int*)((byte*)arrayPtr + 4) + *(int*)((byte*)arrayPtr + 8) - 1;
				GC.KeepAlive(this);
				return upper;
			}
		}

		public Double Norm
		{
			get
			{
				Double NormGet = Module1.arri(this.NativeInstance);
				GC.KeepAlive(this);
				return NormGet;
			}
		}
	
		public Double Norm2
		{
			get
			{
				Double Norm2Get = Module1.arrj(this.NativeInstance);
				GC.KeepAlive(this);
				return Norm2Get;
			}
		}
	
		public Int32 Max
		{
			get
			{
				Int32 MaxGet = Module1.arrk(this.NativeInstance);
				GC.KeepAlive(this);
				return MaxGet;
			}
		}
	
		public Int32 Min
		{
			get
			{
				Int32 MinGet = Module1.arrl(this.NativeInstance);
				GC.KeepAlive(this);
				return MinGet;
			}
		}
	
		public void Normalize()
		{
			Module1.brdp(this.NativeInstance);
			GC.KeepAlive(this);
		}

		public void Invert()
		{
			Module1.arrp(this.NativeInstance);
			GC.KeepAlive(this);
		}

		public void Set(Int32 theI1, Int32 theI2, math_Vector theV)
		{
			global::math_Vector* NativeInstanceTemp = this.NativeInstance;
			// theV is checked before its pointer is read. This vector's own pointer was read
			// first, so a null theV throws with nothing sent to native code.
			if (object.ReferenceEquals(theV, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Vector* TheVNativeInstance = theV.NativeInstance;
			// bzen receives this vector, both indices and theV's pointer unchanged, with no range
			// check on the managed side.
			Module1.bzen(NativeInstanceTemp, theI1, theI2, TheVNativeInstance);
			GC.KeepAlive(this);
		}
	
		public void Multiply(Double theRight)
		{
			Module1.bhtr(this.NativeInstance, theRight);
			GC.KeepAlive(this);
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static void op_MultiplicationAssignment(math_Vector This, Double theRight)
		{
			// Returns nothing, so any effect lands on This's native vector, whereas operator *
			// returns what Multiplied produces.
			This.Multiply(theRight);
		}

		public static math_Vector operator *(Double theLeft, math_Vector theRight)
		{
			// A double on the left routes to TMultiplied, not Multiplied.
			return theRight.TMultiplied(theLeft);
		}

		public static math_Vector operator *(math_Vector This, Double theRight)
		{
			return This.Multiplied(theRight);
		}

		public void Divide(Double theRight)
		{
			Module1.bzep(this.NativeInstance, theRight);
			GC.KeepAlive(this);
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static void op_DivisionAssignment(math_Vector This, Double theRight)
		{
			// Goes through the void Divide, unlike operator /, which returns the result of
			// Divided.
			This.Divide(theRight);
		}

		public static math_Vector operator /(math_Vector This, Double theRight)
		{
			return This.Divided(theRight);
		}


		public void Add(math_Vector theRight)
		{
			global::math_Vector* NativeInstanceTemp = this.NativeInstance;
			if (object.ReferenceEquals(theRight, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Vector* theRightNativeInstance = theRight.NativeInstance;
			Module1.bzer(NativeInstanceTemp, theRightNativeInstance);
			GC.KeepAlive(this);
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static void op_AdditionAssignment(math_Vector This, math_Vector theRight)
		{
			// Like the other assignment helpers, this works through the void Add, unlike operator
			// +, which returns the result of Added.
			This.Add(theRight);
		}

		public static math_Vector operator +(math_Vector This, math_Vector theRight)
		{
			return This.Added(theRight);
		}
	}
}
