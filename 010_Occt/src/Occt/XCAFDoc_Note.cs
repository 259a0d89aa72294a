/*
 * Mirrors a small native note hierarchy in managed wrappers: XCAFDoc_Note derives from
 * TDF_Attribute, XCAFDoc_NoteComment and XCAFDoc_NoteBinData derive from it, and
 * XCAFDoc_NoteBalloon derives from XCAFDoc_NoteComment. Each constructor upcasts its native
 * pointer to the parent's native type, so the chain ends at TDF_Attribute. Each level hides the
 * parent's type_descriptor and DownCast with its own. Its DownCast consults classTree.subclassMap
 * for that level, so resolving a pointer can recurse down several levels.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_Note : TDF_Attribute
	{
		public XCAFDoc_Note(global::XCAFDoc_Note* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_Note(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_Note_type_descriptor());
			}
		}

		/// <summary>
		/// Suppose subclassMap lists XCAFDoc_NoteComment under XCAFDoc_Note and XCAFDoc_NoteBalloon
		/// under XCAFDoc_NoteComment. A call here then invokes XCAFDoc_NoteComment.DownCast, which
		/// first asks XCAFDoc_NoteBalloon. The value returned is from the first listed subtype
		/// whose own DownCast yields non-null.
		/// </summary>
		public new static XCAFDoc_Note DownCast(global::XCAFDoc_Note* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_Note);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_Note)result : new XCAFDoc_Note(val);
		}

		public new static XCAFDoc_Note DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_Note*)val.ToPointer());
		}
	}

	public unsafe class XCAFDoc_NoteComment : XCAFDoc_Note
	{
		/// <summary>
		/// The pointer is cast to the parent native type so the XCAFDoc_Note constructor can store
		/// it.
		/// </summary>
		public XCAFDoc_NoteComment(global::XCAFDoc_NoteComment* instance) : base((global::XCAFDoc_Note*)instance) { }
		public XCAFDoc_NoteComment(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_NoteComment_type_descriptor());
			}
		}

		/// <summary>
		/// It resolves as XCAFDoc_Note does, but from the list registered under
		/// XCAFDoc_NoteComment. When no subtype answers, it builds a wrapper of its own type, never
		/// a plain XCAFDoc_Note.
		/// </summary>
		public new static XCAFDoc_NoteComment DownCast(global::XCAFDoc_NoteComment* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_NoteComment);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_NoteComment)result : new XCAFDoc_NoteComment(val);
		}

		public new static XCAFDoc_NoteComment DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_NoteComment*)val.ToPointer());
		}
	}

	public unsafe class XCAFDoc_NoteBalloon : XCAFDoc_NoteComment
	{
		/// <summary>
		/// The pointer is upcast twice along the chain, here to XCAFDoc_NoteComment and then to
		/// XCAFDoc_Note, before reaching TDF_Attribute.
		/// </summary>
		public XCAFDoc_NoteBalloon(global::XCAFDoc_NoteBalloon* instance) : base((global::XCAFDoc_NoteComment*)instance) { }
		public XCAFDoc_NoteBalloon(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_NoteBalloon_type_descriptor());
			}
		}

		/// <summary>
		/// A balloon is resolved from its own subclassMap entry. If it has none, the result is a
		/// new XCAFDoc_NoteBalloon around val.
		/// </summary>
		public new static XCAFDoc_NoteBalloon DownCast(global::XCAFDoc_NoteBalloon* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_NoteBalloon);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_NoteBalloon)result : new XCAFDoc_NoteBalloon(val);
		}

		public new static XCAFDoc_NoteBalloon DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_NoteBalloon*)val.ToPointer());
		}
	}

	public unsafe class XCAFDoc_NoteBinData : XCAFDoc_Note
	{
		public XCAFDoc_NoteBinData(global::XCAFDoc_NoteBinData* instance) : base((global::XCAFDoc_Note*)instance) { }
		public XCAFDoc_NoteBinData(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_NoteBinData_type_descriptor());
			}
		}

		/// <summary>
		/// This is a sibling of XCAFDoc_NoteComment under XCAFDoc_Note. Its resolution looks only
		/// at subtypes registered under XCAFDoc_NoteBinData.
		/// </summary>
		public new static XCAFDoc_NoteBinData DownCast(global::XCAFDoc_NoteBinData* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_NoteBinData);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_NoteBinData)result : new XCAFDoc_NoteBinData(val);
		}

		public new static XCAFDoc_NoteBinData DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_NoteBinData*)val.ToPointer());
		}
	}
}
