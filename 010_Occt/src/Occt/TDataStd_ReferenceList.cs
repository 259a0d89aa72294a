/*
 * Gives managed access to a native reference-list attribute. The constructors hand the pointer or
 * init mode to TDF_Attribute, and type_descriptor and ID query Module1 each time they are read,
 * with ID building a new Standard_GUID per read. DownCast resolves a native pointer to the most
 * derived wrapper registered for this type.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_ReferenceList : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_ReferenceList"/> class</summary>
        public TDataStd_ReferenceList(global::TDataStd_ReferenceList* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_ReferenceList"/> class</summary>
        public TDataStd_ReferenceList(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.ReferenceListTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Null in, null out. Otherwise the subclass wrappers listed for this type in subclassMap
        /// are asked one by one to down-cast the pointer.
        /// </summary>
        public new static TDataStd_ReferenceList DownCast(global::TDataStd_ReferenceList* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_ReferenceList);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // Passing an IntPtr selects each subclass's IntPtr overload; a non-null result
                    // ends the search immediately, so list order decides between several matches.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_ReferenceList)result;
                    }
                }
            }
            // This is the fallback when no subclass is registered or none accepts the pointer.
            return new TDataStd_ReferenceList(val);
        }

        /// <summary>
        /// The address is cast directly, with no offset; IntPtr.Zero becomes a null pointer and
        /// yields null.
        /// </summary>
        public new static TDataStd_ReferenceList DownCast(IntPtr val) => DownCast((global::TDataStd_ReferenceList*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.ReferenceListGetID());

        #endregion Fields
    }
}
