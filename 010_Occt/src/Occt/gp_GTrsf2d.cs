/*
 * Wraps a native 2D general transformation. It reads the matrix part at offset 0, the translation
 * at byte 32 and the form code at byte 48 straight from native memory. Edits, queries, inversion,
 * powers and products go through Module1 calls on the same native instance, so they change this
 * object in place.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;


namespace Occt
{
	public partial class gp_GTrsf2d : NativeHandles.GTrsf2dHandle 
	{
		public static unsafe global::gp_GTrsf2d* To(System.IntPtr instancePtr)
		{
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::gp_GTrsf2d *)instancePtr.ToPointer();
		}

		public static unsafe gp_GTrsf2d Cast(System.IntPtr instance,bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new gp_GTrsf2d((global::gp_GTrsf2d *)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe gp_GTrsf2d Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new gp_GTrsf2d((global::gp_GTrsf2d *)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares this native transformation and does not own it, so edits through either
		/// object are seen by both.
		/// </summary>
		public override unsafe System.Object Clone() {
			return new gp_GTrsf2d(NativeInstance,false);
		}

		public unsafe void SetAffinity (gp_Ax2d A,double Ratio)
		{
			var __A = Module1._ToCPP(A);
			var __this__ = this.NativeInstance;
		    Module1.byyc(__this__,__A,Ratio);
			System.GC.KeepAlive(this);
		}

		public unsafe void SetValue (int Row,int Col,double Value)
		{
			var __this__ = this.NativeInstance;
		    Module1.byxz(__this__,Row,Col,Value);
			System.GC.KeepAlive(this);
		}
		public unsafe bool IsNegative {
			get {
				var __this__ = this.NativeInstance;
			   // True only when the value Module1.aofr returns for the matrix part is strictly
			   // below zero; a result of exactly zero gives false.
			   bool result = Module1.aofr((global::gp_Mat2d *)__this__) < 0.0 ? true : false;
			   System.GC.KeepAlive(this);
			   return result;
			}
		}

		public unsafe bool IsSingular {
			get {
				var __this__ = this.NativeInstance;
			   bool result = Module1.bdqc((global::gp_Mat2d *)__this__);
			   System.GC.KeepAlive(this);
			   return result;
			}
		}

		public unsafe gp_TrsfForm Form {
			get {
				// The int at byte 48 is cast to gp_TrsfForm unchecked, so an unexpected code comes
				// back as an unnamed enum value.
				int form = *(int *)(((byte*)NativeInstance) + 48);
				System.GC.KeepAlive(this);
				return (gp_TrsfForm)form;
			}
		}
		public unsafe gp_XY TranslationPart {
			get {
				gp_XY result = Module1._ToNET((global::gp_XY *)(((byte*)NativeInstance) + 32), false);
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				// The setter converts the value and lets native bxch store it, unlike the getter,
				// which reads the native XY at byte 32 directly.
				var __value = Module1._ToCPP(value);
				var __this__ = this.NativeInstance;
			    Module1.bxch(__this__,__value);
				System.GC.KeepAlive(this);
			}
		}

		public unsafe gp_Mat2d VectorialPart {
			get {
				// Wraps the matrix stored at the very start of the native object, with ownership
				// off, so it must not outlive this transformation.
				gp_Mat2d result = Module1._ToNET((global::gp_Mat2d *)NativeInstance, false);
				System.GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe double Value (int Row,int Col)
		{
			var __this__ = this.NativeInstance;
		    double result = Module1.byya(__this__,Row,Col);
			System.GC.KeepAlive(this);
			return result;
		}
		public unsafe void Invert ()
		{
			var __this__ = this.NativeInstance;
		    Module1.bxcn(__this__);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Delegates to Multiplied, leaving both operands as they are, while Multiply below changes
		/// this object in place.
		/// </summary>
		public static gp_GTrsf2d operator *(gp_GTrsf2d _this, gp_GTrsf2d T) {
			return _this.Multiplied (T);
		}


		public unsafe void Multiply (gp_GTrsf2d T)
		{
			var __T = Module1._ToCPP(T);
			var __this__ = this.NativeInstance;
		    Module1.byye(__this__,__T);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Calls Multiply, so _this itself is changed rather than given a new product.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_MultiplicationAssignment(gp_GTrsf2d _this,gp_GTrsf2d T)
		{
			_this.Multiply(T);
		}
		/// <summary>
		/// Uses the separate native call byyb, so the product is formed with T on the other side
		/// from Multiply's byye.
		/// </summary>
		public unsafe void PreMultiply (gp_GTrsf2d T)
		{
			var __T = Module1._ToCPP(T);
			var __this__ = this.NativeInstance;
		    Module1.byyb(__this__,__T);
			System.GC.KeepAlive(this);
		}

		public unsafe void Power (int N)
		{
			var __this__ = this.NativeInstance;
		    // N is passed unchanged to native byyd, which changes this transformation in place.
		    Module1.byyd(__this__,N);
			System.GC.KeepAlive(this);
		}

		public unsafe void Transforms (gp_XY Coord)
		{
			var __Coord = Module1._ToCPP(Coord);
			var __this__ = this.NativeInstance;
		    Module1.bhgf(__this__,__Coord);
			System.GC.KeepAlive(this);
		}
	}
}
