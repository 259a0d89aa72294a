/*
 * Exposes a native tick attribute to managed code. The constructors pass through to TDF_Attribute,
 * and type_descriptor and ID call into Module1 on each read, with ID wrapping the returned GUID in
 * a new Standard_GUID. DownCast resolves a raw pointer to the most derived registered wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_Tick : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Tick"/> class</summary>
        public TDataStd_Tick(global::TDataStd_Tick* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Tick"/> class</summary>
        public TDataStd_Tick(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.TickTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null pointer returns null. Otherwise each subclass wrapper registered for this type
        /// gets a chance to down-cast it, in list order.
        /// </summary>
        public new static TDataStd_Tick DownCast(global::TDataStd_Tick* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_Tick);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // Reflection binds the subclass's IntPtr overload because the argument is an
                    // IntPtr; the first non-null answer is returned.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_Tick)result;
                    }
                }
            }
            // The fallback when nothing more specific accepts the pointer.
            return new TDataStd_Tick(val);
        }

        /// <summary>
        /// The address is used as is, so IntPtr.Zero becomes null and the pointer overload returns
        /// null.
        /// </summary>
        public new static TDataStd_Tick DownCast(IntPtr val) => DownCast((global::TDataStd_Tick*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.TickGetID());

        #endregion Fields
    }
}
