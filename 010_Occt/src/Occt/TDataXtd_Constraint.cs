/*
 * Gives managed access to a native constraint attribute. The constructors pass through to
 * TDF_Attribute, and type_descriptor and ID are fetched through Module1 on each access, so ID
 * builds a fresh Standard_GUID every read. DownCast resolves a native pointer to the most derived
 * wrapper registered for this type.
 */
namespace Occt
{
    using System;

    public unsafe class TDataXtd_Constraint : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataXtd_Constraint"/> class</summary>
        public TDataXtd_Constraint(global::TDataXtd_Constraint* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataXtd_Constraint"/> class</summary>
        public TDataXtd_Constraint(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.ConstraintTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null pointer returns null. Otherwise each subclass wrapper listed for this type in
        /// subclassMap is asked to down-cast it before this class is used.
        /// </summary>
        public new static TDataXtd_Constraint DownCast(global::TDataXtd_Constraint* val)
        {
            if (val == null) return null;
            var n = typeof(TDataXtd_Constraint);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // Reflection picks the subclass's IntPtr overload because the boxed argument
                    // is an IntPtr, and the first non-null answer wins.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataXtd_Constraint)result;
                    }
                }
            }
            // Reached when no subclass claimed the pointer.
            return new TDataXtd_Constraint(val);
        }

        /// <summary>
        /// The address is cast unchanged; IntPtr.Zero becomes a null pointer and produces null.
        /// </summary>
        public new static TDataXtd_Constraint DownCast(IntPtr val) => DownCast((global::TDataXtd_Constraint*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.ConstraintGetID());

        #endregion Fields
    }
}
