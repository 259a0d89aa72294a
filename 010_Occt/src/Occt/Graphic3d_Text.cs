/*
 * Exposes a native text item reached through its Transient pointer. Plain fields such as height,
 * alignments and flags are read and written directly at fixed byte offsets. Text, orientation and
 * its reset go through Module1 calls. DownCast chooses the most specific registered wrapper, and
 * every member keeps the wrapper alive until its native access ends.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;


namespace Occt
{
	public class Graphic3d_Text : Standard_Transient
	{
		public unsafe Graphic3d_Text(global::Graphic3d_Text *instance) : base((global::Standard_Transient *)instance)
		{
		}
		public Graphic3d_Text(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.bxez());

		/// <summary>
		/// Null yields null. Otherwise each subclass registered for Graphic3d_Text has its public
		/// static DownCast invoked by reflection with the pointer, and the first non-null result is
		/// returned. If none matches, the pointer is wrapped as a plain Graphic3d_Text.
		/// </summary>
		public unsafe static Graphic3d_Text DownCast (global::Graphic3d_Text *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Graphic3d_Text);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Graphic3d_Text)result;
						}
					}
				}
			}

			return new Graphic3d_Text(val);
		}

		public static unsafe Graphic3d_Text DownCast (System.IntPtr val) {
			return DownCast((global::Graphic3d_Text*)val.ToPointer());
		}

		public unsafe void SetText (Occt.TCollection_AsciiString theText)
		{
			var __this__ = this.Transient;
			// A null string is rejected before any native memory is touched, so the stored text
			// stays unchanged.
			if(object.ReferenceEquals(theText, null))
			{
				throw new System.NullReferenceException();
			}
			var n0 = theText.NativeInstance;
		    // Passes the string's native value, dereferenced, to Module1.bdum together with the
		    // address of the string field at byte 12 of the text object.
		    Module1.bdum((NativeNCollectionString*)((byte*)__this__ + 12) ,*n0);
			System.GC.KeepAlive(this);
		}

		public unsafe Font_TextFormatter TextFormatter {
			get {
				Font_TextFormatter result = Module1._ToNET((opencascade.NativeTextFormatter *)(((byte*)Transient) + 8));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe gp_Pnt Position {
			get {
				// Built with ownership off over the point at byte 24 of the text object, so it
				// must not be used after the text is gone.
				gp_Pnt result = Module1._ToNET((global::gp_Pnt *)(((byte*)Transient) + 24), false);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe bool HasPlane {
			get {
				// Read-only here: any nonzero byte at offset 132 counts as true.
				bool result = *(byte *)(((byte*)Transient) + 132) != 0;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe gp_Ax2 Orientation {
			get {
				gp_Ax2 result = Module1._ToNET((global::gp_Ax2 *)(((byte*)Transient) + 24), false);
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				// The value is converted to its native form first, and the native setter bxey then
				// stores it.
				var __value = Module1._ToCPP(value);
				var __this__ = this.Transient;
			    Module1.bxey(__this__,__value);
				System.GC.KeepAlive(this);
			}
		}

		public unsafe void ResetOrientation ()
		{
			var __this__ = this.Transient;
		    Module1.bxga(__this__);
			System.GC.KeepAlive(this);
		}
		public unsafe bool HasOwnAnchorPoint {
			get {
				// Nonzero byte 133 means true. The setter writes the flag directly into native
				// memory without a native call.
				bool result = *(byte *)(((byte*)Transient) + 133) != 0;
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				*(bool *)(((byte*)Transient) + 133) = value;
				System.GC.KeepAlive(this);
			}
		}
		public unsafe float Height {
			get {
				// A raw float at offset 120. The setter stores any value, including zero or
				// negative values, with no check.
				float result = *(float *)(((byte*)Transient) + 120);
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				*(float *)(((byte*)Transient) + 120) = value;
				System.GC.KeepAlive(this);
			}
		}
		public unsafe Graphic3d_HorizontalTextAlignment HorizontalAlignment {
			get {
				// Read as the raw enum at offset 124. The setter stores any value cast to the enum
				// type, even one outside its named members.
				var result = (Graphic3d_HorizontalTextAlignment)(*(Graphic3d_HorizontalTextAlignment *)(((byte*)Transient) + 124));
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				*(Graphic3d_HorizontalTextAlignment *)(((byte*)Transient) + 124) = (Graphic3d_HorizontalTextAlignment)value;
				System.GC.KeepAlive(this);
			}
		}
		public unsafe Graphic3d_VerticalTextAlignment VerticalAlignment {
			get {
				// Read as the raw enum at offset 128 and stored unchecked, like the horizontal
				// alignment.
				var result = (Graphic3d_VerticalTextAlignment)(*(Graphic3d_VerticalTextAlignment *)(((byte*)Transient) + 128));
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				*(Graphic3d_VerticalTextAlignment *)(((byte*)Transient) + 128) = (Graphic3d_VerticalTextAlignment)value;
				System.GC.KeepAlive(this);
			}
		}
	}
}
