/*
 * Gives managed access to a native reference-array attribute. Both constructors forward to
 * TDF_Attribute, and type_descriptor and ID fetch the native type descriptor and GUID through
 * Module1, with ID building a new Standard_GUID on each read. DownCast maps a raw pointer to the
 * most specific registered wrapper type.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_ReferenceArray : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_ReferenceArray"/> class</summary>
        public TDataStd_ReferenceArray(global::TDataStd_ReferenceArray* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_ReferenceArray"/> class</summary>
        public TDataStd_ReferenceArray(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.ReferenceArrayTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null pointer gives null. Otherwise each registered subclass wrapper of this type is
        /// tried in turn through its public static DownCast.
        /// </summary>
        public new static TDataStd_ReferenceArray DownCast(global::TDataStd_ReferenceArray* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_ReferenceArray);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // The IntPtr argument makes reflection bind to the subclass's IntPtr overload,
                    // and the first non-null result is returned.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_ReferenceArray)result;
                    }
                }
            }
            // No subclass claimed the pointer, so it is wrapped as this class itself.
            return new TDataStd_ReferenceArray(val);
        }

        /// <summary>
        /// Casts the address without adjustment, so IntPtr.Zero reaches the pointer overload as
        /// null and returns null.
        /// </summary>
        public new static TDataStd_ReferenceArray DownCast(IntPtr val) => DownCast((global::TDataStd_ReferenceArray*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.ReferenceArrayGetID());

        #endregion Fields
    }
}
