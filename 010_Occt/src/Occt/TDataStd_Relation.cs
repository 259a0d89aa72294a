/*
 * Wraps a native relation attribute for managed code. Constructors forward to TDF_Attribute, while
 * type_descriptor and ID are read through Module1 on every access, so ID yields a fresh
 * Standard_GUID each time. DownCast turns a raw pointer into the most specific registered wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class TDataStd_Relation : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Relation"/> class</summary>
        public TDataStd_Relation(global::TDataStd_Relation* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataStd_Relation"/> class</summary>
        public TDataStd_Relation(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.RelationTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null for a null pointer. Otherwise it walks the subclass wrappers registered for
        /// this type and lets each try its own DownCast before falling back to this class.
        /// </summary>
        public new static TDataStd_Relation DownCast(global::TDataStd_Relation* val)
        {
            if (val == null) return null;
            var n = typeof(TDataStd_Relation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // The pointer travels as an IntPtr, so reflection picks each subclass's IntPtr
                    // overload, and the first non-null result is returned.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataStd_Relation)result;
                    }
                }
            }
            // Reached when no registered subclass produced a wrapper.
            return new TDataStd_Relation(val);
        }

        /// <summary>
        /// No offset is applied here; IntPtr.Zero arrives as a null pointer and the call returns
        /// null.
        /// </summary>
        public new static TDataStd_Relation DownCast(IntPtr val) => DownCast((global::TDataStd_Relation*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.RelationGetID());

        #endregion Fields
    }
}
