namespace Occt
{
	using System;
	using System.Security;
	using System.Xml.Serialization;
	using NativeHandles;

	#pragma warning disable

	/// <summary>
	/// Handle-based wrapper. Downcasting goes through the registered subclass map, so the most
	/// derived wrapper type is returned.
	/// </summary>
	public unsafe class IntPatch_GLine : IntPatch_Line
	{
		public unsafe IntPatch_GLine(global::IntPatch_GLine* instance)
			: base((global::IntPatch_Line*)instance)
		{
		}

		public IntPatch_GLine(NativeInit.InitMode init)
			: base(init)
		{
		}

		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Converts the native type descriptor into its managed Standard_Type wrapper.
				return Module1._ToNET(Module1.GLineTypeDescriptor());
			}
		}

		/// <summary>
		/// Downcast method for proper casting between a handle class object and of it's base or derived classes.
		/// This method should be used for all object downcasting.
		/// </summary>
		public new static unsafe IntPatch_GLine DownCast(global::IntPatch_GLine* val)
		{
			// A null pointer yields a null wrapper rather than an empty one.
			if (val == null)
			{
				return null;
			}
			object o;
			object[] paramArray;
			Type t = typeof(IntPatch_GLine);
			// Each registered subclass gets a chance to claim the pointer through its own public
			// static DownCast(IntPtr), in map order. The first non-null result wins.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
			{
				foreach (Type type in Standard_Transient.classTree.subclassMap[t])
				{
					paramArray = new object[] {new IntPtr(val)};
					o = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, paramArray);
					if (o != null)
					{
						return (IntPatch_GLine)o;
					}
				}
			}
			// No subclass claimed the pointer, so it is wrapped as a plain IntPatch_GLine.
			return new IntPatch_GLine(val);
		}

		/// <summary>
		/// Downcast method for proper casting between a handle class object and of it's base or derived classes.
		/// This method should be used for all object downcasting.
		/// </summary>
		public new static unsafe IntPatch_GLine DownCast(IntPtr val)
		{
			// A zero IntPtr becomes a null pointer and therefore returns null.
			return DownCast((global::IntPatch_GLine*)val.ToPointer());
		}
	}
}
