namespace Occt
{
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using NativeHandles;

	public partial class CDF_Application : CDM_Application
	{
		/// <summary>
		/// Builds an Occt.CDF_Application object from a native instance of a Occt::CDF_Application object.
		/// </summary>
		/// <param name="instance">A native Occt::CDF_Application object.</param>
		public unsafe CDF_Application(global::CDF_Application* instance)
			: base((global::CDM_Application*)instance)
		{ }

    /// <summary>
    /// Creates an Occt.CDF_Application object that allocates unmanaged memory.
    /// </summary>
    /// <param name="init">true for initializing the memory with default values.</param>
		public CDF_Application(NativeInit.InitMode init)
			: base(init)
		{ }

    /// <summary>
    /// Gets the Occt::Standard_Type::type_descriptor* native instance as an Occt.Standard_Type object.
    /// </summary>
		/// <returns>An Occt.Standard_Type object.</returns>
		public static unsafe Standard_Type type_descriptor 
    {
			get { return Module1._ToNET(Module1.brhj()); }
		}

    /// <summary>
    /// Casts a native instance to an Occt.CDF_Application object.
    /// </summary>
    /// <param name="val">An instancePtr representing a native instance of a Occt::CDF_Application object.</param>
    /// <returns>An Occt.CDF_Application object that points to the same native instance.</returns>
		public static unsafe CDF_Application DownCast(global::CDF_Application* val)
		{
			// A null native pointer yields null, so the subclass search never receives address
			// zero.
			if (val == null) return null;
			object instance;
			object[] args;
			var downcastMethod = typeof(CDF_Application);
			// Each registered subclass gets a chance to claim the pointer first, so the caller
			// receives the most specific wrapper type; the base wrapper is only the fallback.
			if (CDF_Application.classTree.subclassMap.ContainsKey(downcastMethod))
			{
				var downcastMethods = CDF_Application.classTree.subclassMap[downcastMethod];
    		foreach(var method in downcastMethods)
        {
					args = new object[1];
					args[0] = new System.IntPtr((void*)val);
					// Each subclass is reached by reflection through its public static
					// DownCast(IntPtr); a subclass lacking that method makes InvokeMember throw.
					instance = method.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
          // The first non-null result wins, so the order of the registered list decides which
          // subclass is chosen when several accept.
          if (instance != null)
            return (CDF_Application)instance;
        }
      }
      return new CDF_Application(val);
		}

    /// <summary>
    /// Casts a an intPtr to an Occt.CDF_Application object.
    /// </summary>
    /// <param name="val">An intPtr representing a native instance of a Occt::CDF_Application object.</param>
    public static unsafe CDF_Application DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes a null pointer here, and the pointer overload then returns
			// null.
			return DownCast((global::CDF_Application*)val.ToPointer());
		}
 	}
}
