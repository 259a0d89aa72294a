namespace Occt
{
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using NativeHandles;

	public partial class TDocStd_Document : CDM_Document
	{
		/// <summary>
		/// Builds an Occt.TDocStd_Document object from a native instance of a Occt::TDocStd_Document object.
		/// </summary>
		/// <param name="instance">A native Occt::TDocStd_Document object.</param>
		public unsafe TDocStd_Document(global::TDocStd_Document* instance)
			: base((global::CDM_Document*)instance)
		{ }

    /// <summary>
    /// Creates an Occt.TDocStd_Document object that allocates unmanaged memory.
    /// </summary>
    /// <param name="init">true for initializing the memory with default values.</param>
		public TDocStd_Document(NativeInit.InitMode init)
			: base(init)
		{ }

    /// <summary>
    /// Gets the Occt::Standard_Type::type_descriptor* native instance as an Occt.Standard_Type object.
    /// </summary>
		/// <returns>An Occt.Standard_Type object.</returns>
		public static unsafe Standard_Type type_descriptor 
    {
			get { return Module1._ToNET(Module1.brgy()); }
		}

    /// <summary>
    /// Casts a native instance to an Occt.TDocStd_Document object.
    /// </summary>
    /// <param name="val">An instancePtr representing a native instance of a Occt::TDocStd_Document object.</param>
    /// <returns>An Occt.TDocStd_Document object that points to the same native instance.</returns>
		public static unsafe TDocStd_Document DownCast(global::TDocStd_Document* val)
		{
			// A null native pointer yields null before any reflection is attempted.
			if (val == null) return null;
			object instance;
			object[] args;
			var downcastMethod = typeof(TDocStd_Document);
			// Registered subclasses are tried in order, and the first non-null result decides the
			// returned document type.
			if (TDocStd_Document.classTree.subclassMap.ContainsKey(downcastMethod))
			{
				var downcastMethods = TDocStd_Document.classTree.subclassMap[downcastMethod];
    		foreach(var method in downcastMethods)
        {
					args = new object[1];
					args[0] = new System.IntPtr((void*)val);
					// Each registered subclass must expose a public static DownCast(IntPtr).
					instance = method.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
          if (instance != null)
            return (TDocStd_Document)instance;
        }
      }
      // No subclass claimed the pointer, so a plain TDocStd_Document wrapper is returned.
      return new TDocStd_Document(val);
		}

    /// <summary>
    /// Casts a an intPtr to an Occt.TDocStd_Document object.
    /// </summary>
    /// <param name="val">An intPtr representing a native instance of a Occt::TDocStd_Document object.</param>
    public static unsafe TDocStd_Document DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, and the pointer overload then returns null.
			return DownCast((global::TDocStd_Document*)val.ToPointer());
		}
 	}
}
