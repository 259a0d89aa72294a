/*
 * Exposes a native material record to managed code. Scalar fields are read straight from fixed
 * byte offsets in the native object, while most setters go through Module1 routines. Colour,
 * string and BSDF getters return wrappers that point into the material's own memory. They share
 * its data rather than copying it, so they stay valid only while the material's native object is
 * alive. Equality operators fall back to reference checks when either side is null and otherwise
 * use a native comparison.
 */
namespace Occt
{
	using NativeHandles;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class Graphic3d_MaterialAspect : MaterialAspectBase
	{
		public static unsafe global::Graphic3d_MaterialAspect* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			return null;
			return (global::Graphic3d_MaterialAspect*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer yields null rather than a wrapper around null, and deleteOnFinalize
		/// decides whether the new wrapper frees the material.
		/// </summary>
		public static unsafe Graphic3d_MaterialAspect Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new Graphic3d_MaterialAspect((global::Graphic3d_MaterialAspect*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Graphic3d_MaterialAspect Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new Graphic3d_MaterialAspect((global::Graphic3d_MaterialAspect*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native material. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Graphic3d_MaterialAspect(_NativeInstance, false);
		}

		
		public static int MaxDegree {
			get{
				
			int _result = 24;
			
				return _result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MaterialType(Graphic3d_TypeOfMaterial theType)
		{
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			// Reads the type as an int at offset 224 and compares it in managed code, with no
			// native call.
			bool _result = *(int*)((byte*)pThis + 224) == (int)theType;
			GC.KeepAlive(this);
			return (byte) (_result ? 1 : 0) != 0;
		}
		
		/// <summary>
		/// The static overload maps a rank through Module1.bxfi and casts the result to the enum
		/// without a range check.
		/// </summary>
		public static Graphic3d_TypeOfMaterial MaterialType(int theRank)
		{

			int _theRank = (int) theRank;
			
			var _result = Module1.bxfi(_theRank);
			
			return (Graphic3d_TypeOfMaterial) _result;
		}

		public unsafe Graphic3d_NameOfMaterial Name {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Name is stored at offset 228 and RequestedName at 232; Reset reads the second of
				// these.
				var _result = *(int*)((byte*)pThis + 228);
				GC.KeepAlive(this);
				return (Graphic3d_NameOfMaterial) _result;
			}
		}

		public unsafe Graphic3d_NameOfMaterial RequestedName {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				var _result = *(int*)((byte*)pThis + 232);
				GC.KeepAlive(this);
				return (Graphic3d_NameOfMaterial) _result;
			}
		}
		
		public unsafe TCollection_AsciiString StringName {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Points at offset 156 inside the material, so later calls to SetMaterialName are
				// visible through the returned string.
				var _result = new TCollection_AsciiString((global::TCollection_AsciiString*)((byte*)pThis + 156));
				GC.KeepAlive(this);
				return _result;
			}
		}
		
		public unsafe void SetMaterialName(TCollection_AsciiString theName)
		{
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			// The null check comes before any write, so a null name leaves the material unchanged.
			if (object.ReferenceEquals(theName, null))
				throw new NullReferenceException();
			global::TCollection_AsciiString* _theName = TCollection_AsciiString.To(theName.NativeInstancePtr);
			
			*(int*)((byte*)pThis + 228) = 25;
			// Writes 25 into the Name field at offset 228 before copying the string, so Name reads
			// 25 after this call.
			Module1.bqjq((global::TCollection_AsciiString*)((byte*)pThis + 156), _theName);
			
			GC.KeepAlive(this);
		}

		public unsafe void Reset()
		{
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			
			// Passes the requested name back to Module1.bxfk, rebuilding the material from the
			// name it was created with.
			Module1.bxfk(pThis, (global::Graphic3d_NameOfMaterial)(*(int*)((byte*)pThis + 232)));
			
			GC.KeepAlive(this);
		}
		
		public unsafe Quantity_Color Color {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Color and DiffuseColor both read offset 176 and return the same data, but their
				// setters call different routines (bqhk and bqjd).
				var _result = new Quantity_Color((global::Quantity_Color*)((byte*)pThis + 176));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				if (object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				global::Quantity_Color* _value = Quantity_Color.To(value.NativeInstancePtr);
				
				Module1.bqhk(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}

		public unsafe float Transparency {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Transparency is the float at offset 212, and Alpha is derived from the same
				// field.
				float _result = *(float*)((byte*)pThis + 212);
				GC.KeepAlive(this);
				return _result;
			}
			set {
				float _value = (float) value;
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				
				Module1.bqjf(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}

		public unsafe float Alpha {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Alpha is 1 minus the transparency: a transparency of 0.25 reads as 0.75, and
				// setting Alpha to 0.75 sends 0.25 to bqjf, the same routine the Transparency
				// setter uses.
				float _result = (float) (1.0 - *(float*)((byte*)pThis + 212));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				float _value = (float) (1.0 - value);
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				
				Module1.bqjf(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}
		
		public unsafe Quantity_Color AmbientColor {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// The ambient, diffuse, specular and emissive colours sit at offsets 164, 176, 188
				// and 200. Each is 12 bytes, matching the three floats Quantity_Color reads at
				// offsets 0, 4 and 8.
				var _result = new Quantity_Color((global::Quantity_Color*)((byte*)pThis + 164));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				if (object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				global::Quantity_Color* _value = Quantity_Color.To(value.NativeInstancePtr);
				
				Module1.bqje(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}
		
		public unsafe Quantity_Color DiffuseColor {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				var _result = new Quantity_Color((global::Quantity_Color*)((byte*)pThis + 176));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				if (object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				global::Quantity_Color* _value = Quantity_Color.To(value.NativeInstancePtr);
				
				Module1.bqjd(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}
		
		public unsafe Quantity_Color SpecularColor {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				var _result = new Quantity_Color((global::Quantity_Color*)((byte*)pThis + 188));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				if (object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				global::Quantity_Color* _value = Quantity_Color.To(value.NativeInstancePtr);
				
				Module1.bqjc(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}
		
		public unsafe Quantity_Color EmissiveColor {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				var _result = new Quantity_Color((global::Quantity_Color*)((byte*)pThis + 200));
				GC.KeepAlive(this);
				return _result;
			}
			set {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				if (object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				global::Quantity_Color* _value = Quantity_Color.To(value.NativeInstancePtr);
				
				Module1.bqjb(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}

		public unsafe float Shininess {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Shininess is the float at offset 220 and RefractionIndex the float at 216. Both
				// setters go through native routines rather than writing the field directly.
				float _result = *(float*)((byte*)pThis + 220);
				GC.KeepAlive(this);
				return _result;
			}
			set {
				float _value = (float) value;
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				
				Module1.bqhj(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}

		public unsafe void IncreaseShine(float theDelta)
		{
			float _theDelta = (float) theDelta;
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			
			Module1.bxfh(pThis, _theDelta);
			
			GC.KeepAlive(this);
		}

		public unsafe float RefractionIndex {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				float _result = *(float*)((byte*)pThis + 216);
				GC.KeepAlive(this);
				return _result;
			}
			set {
				float _value = (float) value;
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				
				Module1.bqhi(pThis, _value);
				
				GC.KeepAlive(this);
			}
		}

		public unsafe Graphic3d_BSDF BSDF {
			get {
				global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
				// Wraps the material's own base address as a BSDF, so the BSDF data starts at
				// offset 0.
				var _result = new Graphic3d_BSDF((global::Graphic3d_BSDF*)pThis);
				GC.KeepAlive(this);
				return _result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReflectionMode(Graphic3d_TypeOfReflection theType)
		{

			var _theType = (global::Graphic3d_TypeOfReflection) theType;
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			
			var _result = Module1.bduw(pThis, _theType);
			
			GC.KeepAlive(this);
			return _result;
		}

		public unsafe void SetMaterialType(Graphic3d_TypeOfMaterial theType)
		{

			var _theType = (global::Graphic3d_TypeOfMaterial) theType;
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			
			Module1.bxfg(pThis, _theType);
			
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDifferent(Graphic3d_MaterialAspect theOther)
		{
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			if (object.ReferenceEquals(theOther, null))
				throw new NullReferenceException();
			global::Graphic3d_MaterialAspect* _theOther = theOther._NativeInstance;
			
			// IsDifferent negates the result of Module1.bdru, while IsEqual returns it unchanged,
			// so the two always disagree.
			var _result = !Module1.bdru(pThis, _theOther);
			
			GC.KeepAlive(this);
			return (byte) (_result ? 1 : 0) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (Graphic3d_MaterialAspect _This, Graphic3d_MaterialAspect theOther)
		{
			// If either side is null, references are compared: two nulls count as equal, and one
			// null against a material counts as different. A null argument therefore never reaches
			// IsDifferent or IsEqual, which would throw.
			if (object.ReferenceEquals(_This, null) || object.ReferenceEquals(theOther, null))
				return !object.ReferenceEquals(_This, theOther);
			return _This.IsDifferent(theOther);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEqual(Graphic3d_MaterialAspect theOther)
		{
			global::Graphic3d_MaterialAspect* pThis = _NativeInstance;
			if (object.ReferenceEquals(theOther, null))
				throw new NullReferenceException();
			global::Graphic3d_MaterialAspect* _theOther = theOther._NativeInstance;
			
			var _result = Module1.bdru(pThis, _theOther);
			
			GC.KeepAlive(this);
			return _result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (Graphic3d_MaterialAspect _This, Graphic3d_MaterialAspect theOther)
		{
			if (object.ReferenceEquals(_This, null) || object.ReferenceEquals(theOther, null))
				return object.ReferenceEquals(_This, theOther);
			return _This.IsEqual(theOther);
		}
	}
}
