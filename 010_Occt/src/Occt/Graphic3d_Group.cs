/*
 * Gives managed access to a native graphic group, reached through its Transient pointer. The
 * closed flag, the transform persistence and the bounding box are read at fixed byte offsets from
 * that pointer. Removal, the deleted and empty checks, and setting min/max values go through
 * Module1 calls. DownCast picks the most specific registered wrapper type for a native pointer.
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
	public class Graphic3d_Group : Standard_Transient
	{
		public unsafe Graphic3d_Group(global::Graphic3d_Group *instance) : base((global::Standard_Transient *)instance)
		{
		}
		public Graphic3d_Group(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.bxex());

		/// <summary>
		/// Returns null for a null pointer. Otherwise each type registered under Graphic3d_Group in
		/// classTree.subclassMap has its public static DownCast called through reflection, with the
		/// pointer as an IntPtr. The first non-null result wins, so list order decides ties, and a
		/// plain Graphic3d_Group wrapper is the fallback.
		/// </summary>
		public unsafe static Graphic3d_Group DownCast (global::Graphic3d_Group *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Graphic3d_Group);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Graphic3d_Group)result;
						}
					}
				}
			}

			return new Graphic3d_Group(val);
		}

		public static unsafe Graphic3d_Group DownCast (System.IntPtr val) {
			return DownCast((global::Graphic3d_Group*)val.ToPointer());
		}

		public unsafe void Remove ()
		{
			var __this__ = this.Transient;
		    Module1.bxet(__this__);
			// Keeps this wrapper reachable until the native call returns, so it cannot be
			// collected while its pointer is in use.
			System.GC.KeepAlive(this);
		}
		public unsafe Graphic3d_TransformPers TransformPersistence {
			get {
				Graphic3d_TransformPers result = Module1._ToNET((opencascade.NativeTransformPers *)(((byte*)Transient) + 8));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe bool IsDeleted {
			get {
				var __this__ = this.Transient;
			   bool result__ = Module1.bxew(__this__);
			   System.GC.KeepAlive(this);
			   return result__;
			}
		}
		public unsafe bool IsEmpty {
			get {
				var __this__ = this.Transient;
			   bool result__ = Module1.bxev(__this__);
			   System.GC.KeepAlive(this);
			   return result__;
			}
		}

		public unsafe void SetMinMaxValues (double theXMin,double theYMin,double theZMin,double theXMax,double theYMax,double theZMax)
		{
			var __this__ = this.Transient;
		    Module1.bxeq(__this__,theXMin,theYMin,theZMin,theXMax,theYMax,theZMax);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The box lives inside the group's native object at byte 16, and the wrapper is built
		/// without ownership, so it must not be used once the group is gone. ChangeBoundingBox
		/// hands out the same memory, so writes through either wrapper change this group's box.
		/// </summary>
		public unsafe Graphic3d_BndBox4f BoundingBox {
			get {
				var result = new Graphic3d_BndBox4f((NativeBndBox4f *)((byte*)Transient + 16),false);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Graphic3d_BndBox4f ChangeBoundingBox {
			get {
				var result = new Graphic3d_BndBox4f((NativeBndBox4f *)((byte*)Transient + 16),false);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe bool IsClosed {
			get {
				// Any nonzero byte at offset 168 reads as true. The setter writes a C# bool into
				// that same byte without calling into native code.
				bool result = *(byte *)(((byte*)Transient) + 168) != 0;
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				*(bool *)(((byte*)Transient) + 168) = value;
				System.GC.KeepAlive(this);
			}
		}
	}
}
