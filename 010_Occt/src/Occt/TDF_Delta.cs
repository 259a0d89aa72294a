namespace Occt
{
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using NativeHandles;

	public partial class TDF_Delta : Standard_Transient
	{
		/// <summary>
		/// Builds an Occt.TDF_Delta object from a native instance of a Occt::TDF_Delta object.
		/// </summary>
		/// <param name="instance">A native Occt::TDF_Delta object.</param>
		public unsafe TDF_Delta(global::TDF_Delta* instance)
			: base((global::Standard_Transient*)instance)
		{ }

    /// <summary>
    /// Creates an Occt.TDF_Delta object that allocates unmanaged memory.
    /// </summary>
    /// <param name="init">true for initializing the memory with default values.</param>
		public TDF_Delta(NativeInit.InitMode init)
			: base(init)
		{ }

    /// <summary>
    /// Gets the Occt::Standard_Type::type_descriptor* native instance as an Occt.Standard_Type object.
    /// </summary>
		/// <returns>An Occt.Standard_Type object.</returns>
		public static unsafe Standard_Type type_descriptor 
    {
			get { return Module1._ToNET(Module1.brgz()); }
		}

    /// <summary>
    /// Casts a native instance to an Occt.TDF_Delta object.
    /// </summary>
    /// <param name="val">An instancePtr representing a native instance of a Occt::TDF_Delta object.</param>
    /// <returns>An Occt.TDF_Delta object that points to the same native instance.</returns>
		public static unsafe TDF_Delta DownCast(global::TDF_Delta* val)
		{
			// A null native pointer yields null before any reflection is attempted.
			if (val == null) return null;
			object instance;
			object[] args;
			var downcastMethod = typeof(TDF_Delta);
			// Registered subclasses are tried in order, and the first non-null result wins.
			if (TDF_Delta.classTree.subclassMap.ContainsKey(downcastMethod))
			{
				var downcastMethods = TDF_Delta.classTree.subclassMap[downcastMethod];
    		foreach(var method in downcastMethods)
        {
					args = new object[1];
					args[0] = new System.IntPtr((void*)val);
					// Each registered subclass is reached through its public static
					// DownCast(IntPtr).
					instance = method.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
          if (instance != null)
            return (TDF_Delta)instance;
        }
      }
      // This fallback is used when no subclass claims the pointer.
      return new TDF_Delta(val);
		}

    /// <summary>
    /// Casts a an intPtr to an Occt.TDF_Delta object.
    /// </summary>
    /// <param name="val">An intPtr representing a native instance of a Occt::TDF_Delta object.</param>
    public static unsafe TDF_Delta DownCast(System.IntPtr val)
		{
			// IntPtr.Zero maps to a null pointer, so the result is null.
			return DownCast((global::TDF_Delta*)val.ToPointer());
		}
 	}
}
