namespace Occt
{
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using NativeHandles;

	public unsafe partial class TDF_Data : Standard_Transient
	{
		/// <summary>
		/// Builds an Occt.TDF_Data object from a native instance of a Occt::TDF_Data object.
		/// </summary>
		/// <param name="instance">A native Occt::TDF_Data object.</param>
		public TDF_Data(global::TDF_Data* instance)
			: base((global::Standard_Transient*)instance)
		{ }

    /// <summary>
    /// Creates an Occt.TDF_Data object that allocates unmanaged memory.
    /// </summary>
    /// <param name="init">true for initializing the memory with default values.</param>
		public TDF_Data(NativeInit.InitMode init)
			: base(init)
		{ }

    /// <summary>
    /// Gets the Occt::Standard_Type::type_descriptor* native instance as an Occt.Standard_Type object.
    /// </summary>
		/// <returns>An Occt.Standard_Type object.</returns>
		public static unsafe Standard_Type type_descriptor 
    {
			get { return Module1._ToNET(Module1.brhh()); }
		}

    /// <summary>
    /// Casts a native instance to an Occt.TDF_Data object.
    /// </summary>
    /// <param name="val">An instancePtr representing a native instance of a Occt::TDF_Data object.</param>
    /// <returns>An Occt.TDF_Data object that points to the same native instance.</returns>
		public static unsafe TDF_Data DownCast(global::TDF_Data* val)
		{
			// A null native pointer yields null before any reflection is attempted.
			if (val == null) return null;
			object instance;
			object[] args;
			var downcastMethod = typeof(TDF_Data);
			// Subclasses registered for TDF_Data are tried in order; the first that returns
			// non-null decides the managed type.
			if (TDF_Data.classTree.subclassMap.ContainsKey(downcastMethod))
			{
				var downcastMethods = TDF_Data.classTree.subclassMap[downcastMethod];
    		foreach(var method in downcastMethods)
        {
					args = new object[1];
					args[0] = new System.IntPtr((void*)val);
					// Each subclass must expose a public static DownCast taking an IntPtr, or
					// InvokeMember throws.
					instance = method.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
          if (instance != null)
            return (TDF_Data)instance;
        }
      }
      // No registered subclass claimed the pointer, so a plain TDF_Data wrapper is built around
      // it.
      return new TDF_Data(val);
		}

    /// <summary>
    /// Casts a an intPtr to an Occt.TDF_Data object.
    /// </summary>
    /// <param name="val">An intPtr representing a native instance of a Occt::TDF_Data object.</param>
    public static unsafe TDF_Data DownCast(System.IntPtr val)
		{
			// IntPtr.Zero turns into a null pointer, which the pointer overload maps to null.
			return DownCast((global::TDF_Data*)val.ToPointer());
		}
 	}
}
