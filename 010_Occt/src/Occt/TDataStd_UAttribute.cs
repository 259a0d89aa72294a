/*
 * Exposes a native UAttribute attribute to managed code. The constructors forward to
 * TDF_Attribute, type_descriptor asks Module1 for the native type descriptor on each read, and
 * DownCast picks the most specific registered wrapper for a raw pointer.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_UAttribute : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_UAttribute"/> class</summary>
        public TDataStd_UAttribute(global::TDataStd_UAttribute* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_UAttribute"/> class</summary>
        public TDataStd_UAttribute(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.UAttributeTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Null gives null. Otherwise every subclass wrapper registered for this type is tried
        /// through its public static DownCast before this class is used.
        /// </summary>
        public new static TDataStd_UAttribute DownCast(global::TDataStd_UAttribute* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_UAttribute);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // Called with an IntPtr, so the subclass's IntPtr overload is chosen; the
                    // first non-null result stops the loop.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_UAttribute)result;
                    }
                }
            }
            // No subclass claimed the pointer, so the base wrapper is created.
            return new TDataStd_UAttribute(val);
        }

        /// <summary>
        /// Casts without an offset; IntPtr.Zero turns into a null pointer and gives null.
        /// </summary>
        public new static TDataStd_UAttribute DownCast(IntPtr val) => DownCast((global::TDataStd_UAttribute*)val.ToPointer());

        #endregion Methods
    }
}
