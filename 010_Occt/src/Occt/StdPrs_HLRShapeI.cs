/*
 * Provides managed wrappers for StdPrs_HLRShapeI and the StdPrs_HLRPolyShape and StdPrs_HLRShape
 * classes derived from it, all on top of Standard_Transient. Each pointer constructor casts its
 * native pointer to the parent's native type before passing it to the base. DownCast chooses the
 * managed type. Using reflection, it asks each subclass listed for the class in
 * classTree.subclassMap to wrap the pointer. If none returns a wrapper, it wraps the pointer as
 * the class's own type.
 */
using NativeHandles;
using System;

namespace Occt
{
	public unsafe class StdPrs_HLRShapeI : Standard_Transient
	{
		/// <summary>
		/// constructs a managed wrapper class around an existing native instance using a pointer
		/// </summary>
		public StdPrs_HLRShapeI(global::StdPrs_HLRShapeI* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public StdPrs_HLRShapeI(NativeInit.InitMode init)
			: base(init)
		{

		}

		/// <summary>
		/// get the type descriptor for this class
		/// </summary>
		public static Standard_Type type_descriptor
		{
			// Passes the result of Module1.cbbw through Module1._ToNET on every read, and nothing
			// is cached.
			get { return Module1._ToNET(Module1.cbbw()); }
		}

		public static StdPrs_HLRShapeI DownCast(global::StdPrs_HLRShapeI* val)
		{
			// A null pointer returns null before the subclass map is consulted.
			if (val == null)
				return null;

			Object retval;

			Type myType = typeof(StdPrs_HLRShapeI);
			if (classTree.subclassMap.ContainsKey(myType))
			{
				// Each subclass's public static DownCast is found by name and given the pointer
				// boxed as IntPtr, so the DownCast(IntPtr) overload answers. That overload repeats
				// this search for its own subclasses, so the lookup descends one level at a time.
				foreach (Type type in classTree.subclassMap[myType])
				{
					Object[] arglist = new Object[1];
					arglist[0] = new IntPtr(val);
					retval = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public
						| System.Reflection.BindingFlags.Static
						| System.Reflection.BindingFlags.InvokeMethod, null, null, arglist);
					// A null reply moves on to the next listed subclass. The first non-null
					// wrapper is returned, so list order decides between subclasses.
					if (retval == null)
						continue;
					return (StdPrs_HLRShapeI)retval;
				}
			}
			// Reached when the map has no entry for this type or every listed subclass returned
			// null.
			return new StdPrs_HLRShapeI(val);
		}

		public static StdPrs_HLRShapeI DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer and therefore returns null.
			return DownCast((global::StdPrs_HLRShapeI*)val.ToPointer());
		}
	}

	public unsafe class StdPrs_HLRPolyShape : StdPrs_HLRShapeI
	{
		/// <summary>
		/// constructs a managed wrapper class around an existing native instance using a pointer
		/// </summary>
		public StdPrs_HLRPolyShape(global::StdPrs_HLRPolyShape* instance)
			: base((global::StdPrs_HLRShapeI*)instance)
		{
		}

		public StdPrs_HLRPolyShape(NativeInit.InitMode init)
			: base(init)
		{

		}

		/// <summary>
		/// get the type descriptor for this class
		/// </summary>
		public static Standard_Type type_descriptor
		{
			// Built on each read from Module1.cbbv through Module1._ToNET.
			get { return Module1._ToNET(Module1.cbbv()); }
		}

		public static StdPrs_HLRPolyShape DownCast(global::StdPrs_HLRPolyShape* val)
		{
			if (val == null)
				return null;

			Object retval;

			Type myType = typeof(StdPrs_HLRPolyShape);
			// Runs the same search as StdPrs_HLRShapeI.DownCast, keyed on this class's own entry
			// in the map.
			if (classTree.subclassMap.ContainsKey(myType))
			{
				foreach (Type type in classTree.subclassMap[myType])
				{
					Object[] arglist = new Object[1];
					arglist[0] = new IntPtr(val);
					retval = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public
						| System.Reflection.BindingFlags.Static
						| System.Reflection.BindingFlags.InvokeMethod, null, null, arglist);
					if (retval == null)
						continue;
					return (StdPrs_HLRPolyShape)retval;
				}
			}
			return new StdPrs_HLRPolyShape(val);
		}

		public static StdPrs_HLRPolyShape DownCast(IntPtr val)
		{
			return DownCast((global::StdPrs_HLRPolyShape*)val.ToPointer());
		}
	}

	public unsafe class StdPrs_HLRShape : StdPrs_HLRShapeI
	{
		/// <summary>
		/// constructs a managed wrapper class around an existing native instance using a pointer
		/// </summary>
		public StdPrs_HLRShape(global::StdPrs_HLRShape* instance)
			: base((global::StdPrs_HLRShapeI*)instance)
		{
		}

		public StdPrs_HLRShape(NativeInit.InitMode init)
			: base(init)
		{

		}

		/// <summary>
		/// get the type descriptor for this class
		/// </summary>
		public static Standard_Type type_descriptor
		{
			// Built on each read from Module1.cbby through Module1._ToNET.
			get { return Module1._ToNET(Module1.cbby()); }
		}

		public static StdPrs_HLRShape DownCast(global::StdPrs_HLRShape* val)
		{
			if (val == null)
				return null;

			Object retval;

			Type myType = typeof(StdPrs_HLRShape);
			if (classTree.subclassMap.ContainsKey(myType))
			{
				foreach (Type type in classTree.subclassMap[myType])
				{
					Object[] arglist = new Object[1];
					arglist[0] = new IntPtr(val);
					retval = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public
						| System.Reflection.BindingFlags.Static
						| System.Reflection.BindingFlags.InvokeMethod, null, null, arglist);
					if (retval == null)
						continue;
					return (StdPrs_HLRShape)retval;
				}
			}
			// Fallback when no listed subclass produced a wrapper: the pointer is wrapped as
			// StdPrs_HLRShape itself.
			return new StdPrs_HLRShape(val);
		}

		public static StdPrs_HLRShape DownCast(IntPtr val)
		{
			// Reinterprets the IntPtr and delegates, so IntPtr.Zero gives null.
			return DownCast((global::StdPrs_HLRShape*)val.ToPointer());
		}
	}
}
