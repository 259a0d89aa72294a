/*
 * Wraps native graphics objects as managed classes: clip planes, a sequence of clip planes,
 * presentation attributes, and several line, point and marker aspect types. Each class keeps the
 * native pointer through its Standard_Transient base. Each property either reads a field at a
 * fixed byte offset from base.Transient or forwards to a Module1 native entry point. Each such
 * call ends with GC.KeepAlive(this), so the wrapper cannot be collected while its pointer is still
 * in use. Every class has a pair of DownCast overloads that try each registered subclass by
 * reflection first, and otherwise wrap the pointer as the class itself.
 */
using System;
using System.Runtime.InteropServices;
using static NativeHandles.NativeInit;
using opencascade;

namespace Occt { 
/// <summary>
/// Reads clip-plane state at fixed offsets from the native object: plane at 32, equation at 128,
/// reversed equation at 160, chain count at 192, flag word at 196, counters at 200 and 204, and the
/// on and capping bytes at 209 and 208. Writes to the equation and to the on, capping and flag bits
/// go through native calls rather than poking these offsets.
/// </summary>
public class Graphic3d_ClipPlane : Standard_Transient {
	
	/// <summary>
	/// Wraps an existing native instance, passing it to the base as a Standard_Transient pointer.
	/// </summary>
	public unsafe Graphic3d_ClipPlane(global::Graphic3d_ClipPlane* instance) : base(((global::Standard_Transient*)instance))
	{ }
	public Graphic3d_ClipPlane(InitMode init) : base(init)
	{ }
	/// <summary>
	/// Hides the base descriptor so each wrapper class reports its own native type, fetched fresh
	/// from a native call on every read.
	/// </summary>
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfw());	} }
	/// <summary>
	/// Returns null for a null pointer. Otherwise it asks each type registered under this class in
	/// classTree.subclassMap, in enumeration order, and the first non-null result wins. If none
	/// answers, the pointer is wrapped as this class.
	/// </summary>
	public new static unsafe global::Occt.Graphic3d_ClipPlane DownCast(global::Graphic3d_ClipPlane* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_ClipPlane)))
		foreach(var t in classTree.subclassMap[typeof(Graphic3d_ClipPlane)])
		{
			
			// The pointer is boxed as an IntPtr, so binding selects a public static
			// DownCast(IntPtr) on the subclass; a registered type without such an overload makes
			// InvokeMember throw MissingMethodException.
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Graphic3d_ClipPlane)o;
		}
		
		return new Graphic3d_ClipPlane(val);
	}
	
	/// <summary>
	/// Reinterprets the address; IntPtr.Zero becomes a null pointer and therefore yields null.
	/// </summary>
	public new static unsafe global::Occt.Graphic3d_ClipPlane DownCast(IntPtr val)
	{
		return DownCast((global::Graphic3d_ClipPlane*)val);
	}
	
	/// <summary>
	/// Uses the same native entry point, bqfu, as the Equation setter, but passes a plane converted
	/// by _ToCPP instead of a four-component vector.
	/// </summary>
	public unsafe void SetEquation(global::Occt.gp_Pln thePlane)
	{
		Module1.bqfu((global::Graphic3d_ClipPlane*)base.Transient, Module1._ToCPP(thePlane));
		
		GC.KeepAlive(this);
	}
	
	public unsafe global::Occt.Graphic3d_Vec4d Equation { get {
		// Wraps the four doubles starting at offset 128; ReversedEquation starts 32 bytes later at
		// 160, exactly 4 × 8 bytes on.
		var __ret = new global::Occt.Graphic3d_Vec4d((NativeDouble4*)((IntPtr)base.Transient + 128), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	set {
		// Throws explicitly before value.NativeInstance is touched, so a null assignment never
		// reaches the native call.
		if (value == null)
			throw new NullReferenceException();
		Module1.bqfu((global::Graphic3d_ClipPlane*)base.Transient, value.NativeInstance);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Graphic3d_Vec4d ReversedEquation { get {
		var __ret = new global::Occt.Graphic3d_Vec4d((NativeDouble4*)((IntPtr)base.Transient + 160), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe bool IsOn { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		// Reads a single byte as bool; IsCapping reads the adjacent byte at 209.
		var __ret =  *(bool*)((IntPtr)base.Transient + 208);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		Module1.bqft((global::Graphic3d_ClipPlane*)base.Transient, value);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe bool IsCapping { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		var __ret =  *(bool*)((IntPtr)base.Transient + 209);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		Module1.bqfs((global::Graphic3d_ClipPlane*)base.Transient, value);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.gp_Pln Plane { get {
		// Builds the managed plane from the native plane at offset 32.
		var __ret = Module1._ToNET((global::gp_Pln*)((IntPtr)base.Transient + 32), false);

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe bool IsChain { 
		[return: MarshalAs(UnmanagedType.U1)]
		get {
		// Tests the same slot at offset 12 that ChainNextPlane reads as a handle, so this is true
		// exactly when that slot is non-zero.
		var __ret =  Convert.ToBoolean(*(int*)((IntPtr)base.Transient + 12) != 0);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	
	}	public unsafe int NbChainNextPlanes { get {
		// Plain int read at offset 192; nothing ties it to ChainNextPlane on the managed side.
		var __ret =  *(int*)((IntPtr)base.Transient + 192);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Graphic3d_ClipPlane ChainNextPlane { get {
		// Converts the handle stored at offset 12 into a managed clip plane through _ToNET.
		var __ret = Module1._ToNET((global::opencascade.NativeGraphic3dClipPlaneHandle*)((IntPtr)base.Transient + 12));

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Quantity_Color CappingColor {
	
	// Write-only; there is no getter, and null is rejected before the native call.
	set {
		if (value == null)
			throw new NullReferenceException();
		Module1.bqfq((global::Graphic3d_ClipPlane*)base.Transient, value.NativeInstance);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Graphic3d_MaterialAspect CappingMaterial { get {
		// Takes the 32-bit word at index 2 (byte offset 8), treats it as an address and adds 28.
		// CappingCustomHatch uses the same word plus 20, and CappingAspect reads offset 8 as a
		// handle.
		var __ret = new global::Occt.Graphic3d_MaterialAspect(((global::Graphic3d_MaterialAspect*)(((uint*)base.Transient)[2] + 28)), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	set {
		if (value == null)
			throw new NullReferenceException();
		Module1.bqfp((global::Graphic3d_ClipPlane*)base.Transient, value.NativeInstance);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Aspect_HatchStyle CappingHatch { 
	set {
		// The managed enum is cast to the native enum by value, with no range check.
		Module1.bqfn((global::Graphic3d_ClipPlane*)base.Transient, (global::Aspect_HatchStyle)value);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Graphic3d_HatchStyle CappingCustomHatch { get {
		var __ret = Module1._ToNET((global::Graphic3d_HatchStyle*)(((uint*)base.Transient)[2] + 20));

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe void SetCappingHatchOn()
	{
		// Hatching is switched by two separate native calls, bxef for on and bxee for off, rather
		// than by a bool property.
		Module1.bxef((global::Graphic3d_ClipPlane*)base.Transient);
		
		GC.KeepAlive(this);
	}

	public unsafe void SetCappingHatchOff()
	{
		Module1.bxee((global::Graphic3d_ClipPlane*)base.Transient);
		
		GC.KeepAlive(this);
	}
	
	public unsafe global::Occt.TCollection_AsciiString Id { get {
		// Wraps the string stored at offset 20 in the native object.
		var __ret = new global::Occt.TCollection_AsciiString(((global::TCollection_AsciiString*)((IntPtr)base.Transient + 20)), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Graphic3d_AspectFillArea3d CappingAspect { get {
		var __ret = Module1._ToNET((global::opencascade.NativeGraphic3dAspectFillArea3dHandle*)((IntPtr)base.Transient + 8));

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe bool ToUseObjectMaterial { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		// Flag word at 196: bit 0 is material, bit 1 texture and bit 3 shader. For example, the
		// value 9 (binary 1001) gives material true, texture false (9 >> 1 = 4, & 1 = 0), shader
		// true (9 >> 3 = 1) and ToUseObjectProperties true.
		var __ret =  Convert.ToBoolean(*(int*)((IntPtr)base.Transient + 196) & (int)1);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		// The setter passes the bit mask for this flag (1, 2 or 8) with the new value to bqiu,
		// which updates the word.
		Module1.bqiu((global::Graphic3d_ClipPlane*)base.Transient, value, (int)1);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe bool ToUseObjectTexture { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		var __ret =  Convert.ToBoolean((*(int*)((IntPtr)base.Transient + 196) >> (int)1) & (int)1);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		Module1.bqiu((global::Graphic3d_ClipPlane*)base.Transient, value, (int)2);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe bool ToUseObjectShader { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		var __ret =  Convert.ToBoolean((*(int*)((IntPtr)base.Transient + 196) >> (int)3) & (int)1);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		Module1.bqiu((global::Graphic3d_ClipPlane*)base.Transient, value, (int)8);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe bool ToUseObjectProperties { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		// True when any bit of the word is set, including bits that no property here exposes.
		var __ret =  Convert.ToBoolean(*(int*)((IntPtr)base.Transient + 196) != (int)0);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	
	}	public unsafe global::Occt.Graphic3d_ClipState ProbePoint(global::Occt.Graphic3d_Vec4d thePoint)
	{
		// The native int result is cast straight to Graphic3d_ClipState.
		var __ret = Module1.bdsi((global::Graphic3d_ClipPlane*)base.Transient, thePoint.NativeInstance);
		
		GC.KeepAlive(this);
		return (global::Occt.Graphic3d_ClipState)__ret;
	}
	
	public unsafe global::Occt.Graphic3d_ClipState ProbeBox(global::Occt.Graphic3d_BndBox3d theBox)
	{
		var __ret = Module1.bdsj((global::Graphic3d_ClipPlane*)base.Transient, theBox.NativeInstance);
		
		GC.KeepAlive(this);
		return (global::Occt.Graphic3d_ClipState)__ret;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]	public unsafe bool ProbeBoxTouch(global::Occt.Graphic3d_BndBox3d theBox)
	{
		var __ret = Module1.bdsk((global::Graphic3d_ClipPlane*)base.Transient, theBox.NativeInstance);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	public unsafe global::Occt.Graphic3d_ClipState ProbePointHalfspace(global::Occt.Graphic3d_Vec4d thePoint)
	{
		// Explicit null check; the other probe methods rely on the NullReferenceException thrown
		// by reading NativeInstance on null.
		if (thePoint == null)
			throw new NullReferenceException();
		
		// The sign of the value returned by the native call decides the state: negative is Out,
		// exactly zero is On, positive is In. The equation is read at offset 128, the same
		// field the Equation property wraps.
		var amin =  Module1.bdst((NativeDouble4*)((IntPtr)base.Transient + 128), thePoint.NativeInstance);
	
		global::Occt.Graphic3d_ClipState ret;
		if (amin < 0) ret = global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_Out;
		else
		{
			if (amin == 0)
				ret = global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_On;
			else ret = global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_In;
		}
		
		GC.KeepAlive(this);
		return ret;
	}
	
	public unsafe global::Occt.Graphic3d_ClipState ProbeBoxHalfspace(global::Occt.Graphic3d_BndBox3d theBox)
	{
		
		// Reads the native box once and passes it to at most two native calls, bdsm and then bdso.
		// These are the same calls behind IsBoxFullOutHalfspace and IsBoxFullInHalfspace, so the
		// result agrees with them.
		var aBox = theBox.NativeInstance;
		// The full-out test runs first, so a box that is both out and in reports Out. If neither
		// test holds, the box crosses the plane and the result is On.
		var __ret = Module1.bdsm((global::Graphic3d_ClipPlane*)base.Transient, aBox)
						? global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_Out
						: (Module1.bdso((global::Graphic3d_ClipPlane*)base.Transient, aBox)
						? global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_In
						: global::Occt.Graphic3d_ClipState.Graphic3d_ClipState_On);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]	public unsafe bool IsPointOutHalfspace(global::Occt.Graphic3d_Vec4d thePoint)
	{
		// Returns the native bool directly; unlike ProbePointHalfspace, it does no sign
		// classification on the managed side.
		var __ret = Module1.bdsl((global::Graphic3d_ClipPlane*)base.Transient, thePoint.NativeInstance);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]	public unsafe bool IsBoxFullOutHalfspace(global::Occt.Graphic3d_BndBox3d theBox)
	{
		var __ret = Module1.bdsm((global::Graphic3d_ClipPlane*)base.Transient, theBox.NativeInstance);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	public unsafe global::Occt.Graphic3d_ClipState ProbeBoxMaxPointHalfspace(global::Occt.Graphic3d_BndBox3d theBox)
	{
		// Forwards to its own native call, bdsn, and casts the int result to the state enum.
		var __ret = Module1.bdsn((global::Graphic3d_ClipPlane*)base.Transient, theBox.NativeInstance);
		
		GC.KeepAlive(this);
		return (global::Occt.Graphic3d_ClipState)__ret;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]	public unsafe bool IsBoxFullInHalfspace(global::Occt.Graphic3d_BndBox3d theBox)
	{
		var __ret = Module1.bdso((global::Graphic3d_ClipPlane*)base.Transient, theBox.NativeInstance);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	/// <summary>
	/// Read-only counters at 200 (signed) and 204 (unsigned); nothing in these wrappers writes
	/// them.
	/// </summary>
	public unsafe int MCountEquation { get {
		var __ret =  *(int*)((IntPtr)base.Transient + 200);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe uint MCountAspect { get {
		var __ret =  *(uint*)((IntPtr)base.Transient + 204);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	}
	/// <summary>
	/// The element count sits at offset 32, the override flag at 36, and the sequence storage that
	/// First reads starts at offset 8.
	/// </summary>
	public class Graphic3d_SequenceOfHClipPlane : Standard_Transient {
	
	public unsafe Graphic3d_SequenceOfHClipPlane(global::Graphic3d_SequenceOfHClipPlane* instance) : base(((global::Standard_Transient*)instance))
	{ }
	public Graphic3d_SequenceOfHClipPlane(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfk());	} }
	public new static unsafe global::Occt.Graphic3d_SequenceOfHClipPlane DownCast(global::Graphic3d_SequenceOfHClipPlane* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_SequenceOfHClipPlane)))
		foreach(var t in classTree.subclassMap[typeof(Graphic3d_SequenceOfHClipPlane)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Graphic3d_SequenceOfHClipPlane)o;
		}
		
		return new Graphic3d_SequenceOfHClipPlane(val);
	}
	
	public new static unsafe global::Occt.Graphic3d_SequenceOfHClipPlane DownCast(IntPtr val)
	{
		return DownCast((global::Graphic3d_SequenceOfHClipPlane*)val);
	}
	
	/// <summary>
	/// Unlike the clip plane's flags, this setter writes the byte directly into native memory with
	/// no native call.
	/// </summary>
	public unsafe bool ToOverrideGlobal { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		var __ret =  *(bool*)((IntPtr)base.Transient + 36);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	[param: MarshalAs(UnmanagedType.U1)]		set {
		*(bool*)((IntPtr)base.Transient + 36) = value;
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe bool IsEmpty { 
		[return: MarshalAs(UnmanagedType.U1)]		get {
		// Compares the same int that Size returns, so IsEmpty always equals Size == 0.
		var __ret = Convert.ToBoolean(*(int*)((IntPtr)base.Transient + 32) == (int)0);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	
	}	public unsafe int Size { get {
		var __ret =  *(int*)((IntPtr)base.Transient + 32);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe void Clear()
	{
		Module1.bdvh((global::Graphic3d_SequenceOfHClipPlane*)base.Transient);
		
		GC.KeepAlive(this);
	}
	
	public unsafe global::Occt.Graphic3d_ClipPlane First { get {
		// Passes the address of the sequence storage at offset 8 to bpvf and converts the returned
		// handle to a managed clip plane.
		var __ret = Module1._ToNET(Module1.bpvf((NativeClipPlaneSequence*)((IntPtr)base.Transient + 8)));
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	}
	/// <summary>
	/// Read-only view of highlight and display attributes at fixed offsets: fill aspect handle at
	/// 8, color at 12, method at 28, layer at 32 and display mode at 36.
	/// </summary>
	public class Graphic3d_PresentationAttributes : Standard_Transient {
	
	public unsafe Graphic3d_PresentationAttributes(global::Graphic3d_PresentationAttributes* instance) : base(((global::Standard_Transient*)instance))
	{ }
	public Graphic3d_PresentationAttributes(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfj());	} }
	public new static unsafe global::Occt.Graphic3d_PresentationAttributes DownCast(global::Graphic3d_PresentationAttributes* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_PresentationAttributes)))
		foreach(var t in classTree.subclassMap[typeof(Graphic3d_PresentationAttributes)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Graphic3d_PresentationAttributes)o;
		}
		
		return new Graphic3d_PresentationAttributes(val);
	}
	
	public new static unsafe global::Occt.Graphic3d_PresentationAttributes DownCast(IntPtr val)
	{
		return DownCast((global::Graphic3d_PresentationAttributes*)val);
	}
	
	public unsafe global::Occt.Aspect_TypeOfHighlightMethod Method { get {
		// The raw int is cast to the enum without validation.
		var __ret =  *(int*)((IntPtr)base.Transient + 28);
		
		GC.KeepAlive(this);
		return (global::Occt.Aspect_TypeOfHighlightMethod)__ret;
	}
	
	}	public unsafe global::Occt.Quantity_ColorRGBA ColorRGBA { get {
		// ColorRGBA and Color both wrap the address at offset 12, so Color sees the leading part
		// of the same RGBA storage.
		var __ret = new global::Occt.Quantity_ColorRGBA(((global::Quantity_ColorRGBA*)((IntPtr)base.Transient + 12)), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Quantity_Color Color { get {
		var __ret = new global::Occt.Quantity_Color(((global::Quantity_Color*)((IntPtr)base.Transient + 12)), false);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe float Transparency { get {
		// Returns one minus the float at offset 24, inside the RGBA record at 12. For example, a
		// stored 0.25 gives a Transparency of 0.75.
		var __ret =  1 -  *(float*)((IntPtr)base.Transient + 24);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Graphic3d_ZLayerId ZLayer { get {
		// Reads the layer id by reinterpreting the bytes at offset 32 as Graphic3d_ZLayerId.
		var __ret =  *(Graphic3d_ZLayerId*)((IntPtr)base.Transient + 32);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe int DisplayMode { get {
		var __ret =  *(int*)((IntPtr)base.Transient + 36);
		
		GC.KeepAlive(this);
		return __ret;
	}
	
	}	public unsafe global::Occt.Graphic3d_AspectFillArea3d BasicFillAreaAspect { get {
		// Converts the handle at offset 8 into a managed fill-area aspect.
		var __ret = Module1._ToNET((global::opencascade.NativeGraphic3dAspectFillArea3dHandle*)((IntPtr)base.Transient + 8));

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	}
	/// <summary>
	/// Adds only the type descriptor and DownCast to the Graphic3d_Aspects base.
	/// </summary>
	public class Graphic3d_AspectLine3d : Graphic3d_Aspects {
	
	public unsafe Graphic3d_AspectLine3d(global::Graphic3d_AspectLine3d* instance) : base(((global::Graphic3d_Aspects*)instance))
	{ }
	public Graphic3d_AspectLine3d(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfi());	} }
	public new static unsafe global::Occt.Graphic3d_AspectLine3d DownCast(global::Graphic3d_AspectLine3d* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_AspectLine3d)))
		foreach(var t in classTree.subclassMap[typeof(Graphic3d_AspectLine3d)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Graphic3d_AspectLine3d)o;
		}
		
		return new Graphic3d_AspectLine3d(val);
	}
	
	public new static unsafe global::Occt.Graphic3d_AspectLine3d DownCast(IntPtr val)
	{
		return DownCast((global::Graphic3d_AspectLine3d*)val);
	}
	
	}
	/// <summary>
	/// Exposes only the type descriptor and DownCast on top of Prs3d_BasicAspect.
	/// </summary>
	public class Prs3d_LineAspect : Prs3d_BasicAspect {
	
	public unsafe Prs3d_LineAspect(global::Prs3d_LineAspect* instance) : base(((global::Prs3d_BasicAspect*)instance))
	{ }
	public Prs3d_LineAspect(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfh());	} }
	public new static unsafe global::Occt.Prs3d_LineAspect DownCast(global::Prs3d_LineAspect* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Prs3d_LineAspect)))
		foreach(var t in classTree.subclassMap[typeof(Prs3d_LineAspect)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Prs3d_LineAspect)o;
		}
		
		return new Prs3d_LineAspect(val);
	}
	
	public new static unsafe global::Occt.Prs3d_LineAspect DownCast(IntPtr val)
	{
		return DownCast((global::Prs3d_LineAspect*)val);
	}
	
	}
	/// <summary>
	/// Derives from Prs3d_LineAspect; its DownCast hides the parent's and searches only types
	/// registered under Prs3d_IsoAspect.
	/// </summary>
	public class Prs3d_IsoAspect : Prs3d_LineAspect {
	
	public unsafe Prs3d_IsoAspect(global::Prs3d_IsoAspect* instance) : base(((global::Prs3d_LineAspect*)instance))
	{ }
	public Prs3d_IsoAspect(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfg());	} }
	public new static unsafe global::Occt.Prs3d_IsoAspect DownCast(global::Prs3d_IsoAspect* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Prs3d_IsoAspect)))
		foreach(var t in classTree.subclassMap[typeof(Prs3d_IsoAspect)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Prs3d_IsoAspect)o;
		}
		
		return new Prs3d_IsoAspect(val);
	}
	
	public new static unsafe global::Occt.Prs3d_IsoAspect DownCast(IntPtr val)
	{
		return DownCast((global::Prs3d_IsoAspect*)val);
	}
	
	}
	/// <summary>
	/// Stores the marker type at 592 and the scale at 596. The marker image handle is read at
	/// offset 16.
	/// </summary>
	public class Graphic3d_AspectMarker3d : Standard_Transient {
	
	public unsafe Graphic3d_AspectMarker3d(global::Graphic3d_AspectMarker3d* instance) : base(((global::Standard_Transient*)instance))
	{ }
	public Graphic3d_AspectMarker3d(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqff());	} }
	public new static unsafe global::Occt.Graphic3d_AspectMarker3d DownCast(global::Graphic3d_AspectMarker3d* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_AspectMarker3d)))
		foreach(var t in classTree.subclassMap[typeof(Graphic3d_AspectMarker3d)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Graphic3d_AspectMarker3d)o;
		}
		
		return new Graphic3d_AspectMarker3d(val);
	}
	
	public new static unsafe global::Occt.Graphic3d_AspectMarker3d DownCast(IntPtr val)
	{
		return DownCast((global::Graphic3d_AspectMarker3d*)val);
	}
	
	public unsafe float Scale { 
		get {
		var __ret =  *(float*)((IntPtr)base.Transient + 596);
		
		GC.KeepAlive(this);
		return __ret;
	}
	set {
		// The setter passes the pointer as Graphic3d_Aspects to bppo, while the getter reads the
		// float at 596 directly.
		Module1.bppo((global::Graphic3d_Aspects*)base.Transient, value);
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Aspect_TypeOfMarker Type { 
		get {
		var __ret =  *(int*)((IntPtr)base.Transient + 592);
		
		GC.KeepAlive(this);
		return (global::Occt.Aspect_TypeOfMarker)__ret;
	}
	
	set {
		*(int*)((IntPtr)base.Transient + 592) = (int)value;
		
		GC.KeepAlive(this);
	}
	
	}	public unsafe global::Occt.Graphic3d_MarkerImage MarkerImage { get {
		// Converts the handle at offset 16 to a managed marker image through _ToNET.
		var __ret = Module1._ToNET((global::opencascade.ia*)((IntPtr)base.Transient + 16));

		GC.KeepAlive(this);
		return __ret;
	}
	
	}	}
	/// <summary>
	/// Exposes only the type descriptor and DownCast on top of Prs3d_BasicAspect.
	/// </summary>
	public class Prs3d_PointAspect : Prs3d_BasicAspect {
	
	public unsafe Prs3d_PointAspect(global::Prs3d_PointAspect* instance) : base(((global::Prs3d_BasicAspect*)instance))
	{ }
	public Prs3d_PointAspect(InitMode init) : base(init)
	{ }
	public new unsafe static Standard_Type type_descriptor { get {	return Module1._ToNET(Module1.bqfe());	} }
	public new static unsafe global::Occt.Prs3d_PointAspect DownCast(global::Prs3d_PointAspect* val)
	{
		if (val == null) return null;
		if (classTree.subclassMap.ContainsKey(typeof(Prs3d_PointAspect)))
		foreach(var t in classTree.subclassMap[typeof(Prs3d_PointAspect)])
		{
			
			var o = t.InvokeMember("DownCast"
						, System.Reflection.BindingFlags.InvokeMethod
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
						, null
						, null
						, new object[] { new IntPtr(val) });
			
		
			if (o != null) return (Prs3d_PointAspect)o;
		}
		
		return new Prs3d_PointAspect(val);
	}
	
	public new static unsafe global::Occt.Prs3d_PointAspect DownCast(IntPtr val)
	{
		return DownCast((global::Prs3d_PointAspect*)val);
	}
	
	} }
