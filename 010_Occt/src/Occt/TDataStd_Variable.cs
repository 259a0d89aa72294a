/*
 * Wraps a native variable attribute. Its constructors forward to TDF_Attribute, and
 * type_descriptor and ID query Module1 on each read, with ID creating a new Standard_GUID every
 * time. DownCast maps a raw pointer to the most derived wrapper type registered for it.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_Variable : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Variable"/> class</summary>
        public TDataStd_Variable(global::TDataStd_Variable* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Variable"/> class</summary>
        public TDataStd_Variable(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.VariableTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null when the pointer is null. Otherwise each registered subclass wrapper tries
        /// its own DownCast, in subclassMap order, before this class is used.
        /// </summary>
        public new static TDataStd_Variable DownCast(global::TDataStd_Variable* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_Variable);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // With an IntPtr argument, reflection binds the subclass's IntPtr overload,
                    // and the first non-null result is returned as this type.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_Variable)result;
                    }
                }
            }
            // Used when no subclass wrapper accepted the pointer.
            return new TDataStd_Variable(val);
        }

        /// <summary>
        /// The address is cast as given; IntPtr.Zero becomes a null pointer and the result is null.
        /// </summary>
        public new static TDataStd_Variable DownCast(IntPtr val) => DownCast((global::TDataStd_Variable*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.VariableGetID());

        #endregion Fields
    }
}
