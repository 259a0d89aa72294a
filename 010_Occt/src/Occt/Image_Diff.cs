/*
 * Wraps a native Image_Diff through the Standard_Transient base and forwards its operations to
 * Module1 entry points. Init hands two path strings and a black-and-white flag to native code,
 * Compare returns the native integer result and SaveDiffImage passes a third path; the wrapper
 * keeps no state of its own between these calls. ColorTolerance and IsBorderFilterOn skip native
 * calls and touch the native object's memory at fixed byte offsets.
 */
using System;
using System.Drawing;

//import OCC classes
using Occt;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Image difference algorithm.
	/// </summary>
	public partial class Image_Diff : Standard_Transient
	{

		public unsafe Image_Diff (global::Image_Diff* instance) : base ((global::Standard_Transient*)instance)
		{
		}

		public Image_Diff (NativeInit.InitMode init) : base (init)
		{
		}

		public static unsafe Standard_Type type_descriptor {
			get {
				// Converts the result of Module1.bxxx through Module1._ToNET; nothing is cached,
				// so each read calls native code again.
				var __ret = Module1._ToNET (Module1.bxxx ());
				return __ret;
			}
		}

		public unsafe static Image_Diff DownCast (global::Image_Diff* val)
		{
			if (val == null) {
				return null;
			}
			object __ret;
			object[] methodParams;
			Type childType = typeof(Image_Diff);
			// Asks every subtype registered under Image_Diff, in the map's order, to cast the
			// pointer through its public static DownCast by reflection, passing it as IntPtr; the
			// first non-null result wins, and if none accepts or none is registered a plain
			// Image_Diff wraps the pointer.
			if (Standard_Transient.classTree.subclassMap.ContainsKey (childType)) {
				foreach (Type v in Standard_Transient.classTree.subclassMap [childType]) {
					methodParams = new object[1];
					IntPtr val1 = new global::System.IntPtr (val);
					methodParams [0] = val1;
					__ret = v.InvokeMember ("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, methodParams);
					if (__ret != null) {
						return (Image_Diff)__ret;
					}
				}
			}
			return new Image_Diff (val);
		}
		public unsafe static Image_Diff DownCast (IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer and so returns null.
			return DownCast ((global::Image_Diff*)val.ToPointer ());
		}

		/// <summary>
		/// Same as the three-argument overload with theToBlackWhite false.
		/// </summary>
		public unsafe bool Init (TCollection_AsciiString theImgPathRef, TCollection_AsciiString theImgPathNew)
		{
			global::Image_Diff* _this0 = Transient;
			// Both paths must be non-null; either null throws NullReferenceException before any
			// native call.
			if (object.ReferenceEquals (theImgPathNew, null)) {
				throw new global::System.NullReferenceException ();
			}
			global::TCollection_AsciiString* theImgPathNew0 = theImgPathNew.NativeInstance;
			if (object.ReferenceEquals (theImgPathRef, null)) {
				throw new global::System.NullReferenceException ();
			}
			global::TCollection_AsciiString* theImgPathRef0 = theImgPathRef.NativeInstance;
			var __ret = Module1.bxxw (_this0, theImgPathRef0, theImgPathNew0, false);
			// Keeps this wrapper reachable until the native call has returned, so it cannot be
			// collected mid-call.
			GC.KeepAlive (this);
			return __ret;
		}

		public unsafe bool Init (TCollection_AsciiString theImgPathRef, TCollection_AsciiString theImgPathNew, bool theToBlackWhite)
		{
			global::Image_Diff* _this0 = Transient;
			if (object.ReferenceEquals (theImgPathNew, null)) {
				throw new global::System.NullReferenceException ();
			}
			global::TCollection_AsciiString* theImgPathNew0 = theImgPathNew.NativeInstance;
			if (object.ReferenceEquals (theImgPathRef, null)) {
				throw new global::System.NullReferenceException ();
			}
			global::TCollection_AsciiString* theImgPathRef0 = theImgPathRef.NativeInstance;
			var __ret = Module1.bxxw (_this0, theImgPathRef0, theImgPathNew0, theToBlackWhite);
			GC.KeepAlive (this);
			return __ret;
		}

		public unsafe double ColorTolerance {
			get {
				// Reads the double stored 16 bytes into the native object directly, without a
				// native call.
				var __ret = *(double*)((byte*)Transient + 16);
				GC.KeepAlive (this);
				return __ret;
			}
			set {
				*(double*)((byte*)Transient + 16) = value;
				GC.KeepAlive (this);
			}
		}

		public unsafe bool IsBorderFilterOn {
			get {
				// Any nonzero byte at offset 24 reads as true; the setter writes a C# bool there.
				var __ret = *(byte*)((byte*)Transient + 24) != 0;
				GC.KeepAlive (this);
				return __ret;
			}
			set {
				*(bool*)((byte*)Transient + 24) = value;
				GC.KeepAlive (this);
			}
		}

		public unsafe int Compare ()
		{
			global::Image_Diff* _this0 = Transient;
			var __ret = Module1.bxxv (_this0);
			GC.KeepAlive (this);
			return __ret;
		}

		public unsafe bool SaveDiffImage (TCollection_AsciiString theDiffPath)
		{
			global::Image_Diff* _this0 = Transient;
			if (object.ReferenceEquals (theDiffPath, null)) {
				throw new global::System.NullReferenceException ();
			}
			global::TCollection_AsciiString* theDiffPath0 = theDiffPath.NativeInstance;
			var __ret = Module1.bxxu (_this0, theDiffPath0);
			GC.KeepAlive (this);
			return __ret;
		}
	}
}
