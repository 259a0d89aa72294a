namespace Occt
{
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using NativeHandles;

	public partial class Interface_ReportEntity : Standard_Transient
	{
		/// <summary>
		/// Builds an Occt.Interface_ReportEntity object from a native instance of a Occt::Interface_ReportEntity object.
		/// </summary>
		/// <param name="instance">A native Occt::Interface_ReportEntity object.</param>
		public unsafe Interface_ReportEntity(global::Interface_ReportEntity* instance)
			: base((global::Standard_Transient*)instance)
		{ }

    /// <summary>
    /// Creates an Occt.Interface_ReportEntity object that allocates unmanaged memory.
    /// </summary>
    /// <param name="init">true for initializing the memory with default values.</param>
		public Interface_ReportEntity(NativeInit.InitMode init)
			: base(init)
		{ }

    /// <summary>
    /// Gets the Occt::Standard_Type::type_descriptor* native instance as an Occt.Standard_Type object.
    /// </summary>
		/// <returns>An Occt.Standard_Type object.</returns>
		public static unsafe Standard_Type type_descriptor 
    {
			get { return Module1._ToNET(Module1.brha()); }
		}

    /// <summary>
    /// Casts a native instance to an Occt.Interface_ReportEntity object.
    /// </summary>
    /// <param name="val">An instancePtr representing a native instance of a Occt::Interface_ReportEntity object.</param>
    /// <returns>An Occt.Interface_ReportEntity object that points to the same native instance.</returns>
		public static unsafe Interface_ReportEntity DownCast(global::Interface_ReportEntity* val)
		{
			// A null native pointer yields null before any reflection is attempted.
			if (val == null) return null;
			object instance;
			object[] args;
			var downcastMethod = typeof(Interface_ReportEntity);
			// Subclasses registered for Interface_ReportEntity are tried in order; the first
			// non-null result decides the returned type.
			if (Interface_ReportEntity.classTree.subclassMap.ContainsKey(downcastMethod))
			{
				var downcastMethods = Interface_ReportEntity.classTree.subclassMap[downcastMethod];
    		foreach(var method in downcastMethods)
        {
					args = new object[1];
					args[0] = new System.IntPtr((void*)val);
					// Each registered subclass must have a public static DownCast(IntPtr), or
					// InvokeMember throws.
					instance = method.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
          if (instance != null)
            return (Interface_ReportEntity)instance;
        }
      }
      // No subclass claimed the pointer, so the base wrapper is returned.
      return new Interface_ReportEntity(val);
		}

    /// <summary>
    /// Casts a an intPtr to an Occt.Interface_ReportEntity object.
    /// </summary>
    /// <param name="val">An intPtr representing a native instance of a Occt::Interface_ReportEntity object.</param>
    public static unsafe Interface_ReportEntity DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, and the pointer overload then returns null.
			return DownCast((global::Interface_ReportEntity*)val.ToPointer());
		}
 	}
}
