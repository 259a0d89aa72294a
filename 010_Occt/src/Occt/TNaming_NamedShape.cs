/*
 * Wraps a native named-shape attribute for managed code. The constructors forward to
 * TDF_Attribute, type_descriptor queries Module1 for the native type descriptor on each read, and
 * DownCast resolves a raw pointer to the most specific registered wrapper.
 */
namespace Occt
{
    using System;

    public unsafe partial class TNaming_NamedShape : TDF_Attribute
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TNaming_NamedShape"/> class</summary>
        public TNaming_NamedShape(global::TNaming_NamedShape* instance) : base((global::TDF_Attribute*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TNaming_NamedShape"/> class</summary>
        public TNaming_NamedShape(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.NamedShapeTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null for a null pointer. Otherwise the subclass wrappers registered for this
        /// type are tried in list order before falling back to this class.
        /// </summary>
        public new static TNaming_NamedShape DownCast(global::TNaming_NamedShape* val)
        {
            if (val == null) return null;
            var n = typeof(TNaming_NamedShape);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // The IntPtr argument makes reflection bind each subclass's IntPtr overload;
                    // the first non-null result is returned.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TNaming_NamedShape)result;
                    }
                }
            }
            // Used when no registered subclass accepted the pointer.
            return new TNaming_NamedShape(val);
        }

        /// <summary>
        /// The address is cast directly; IntPtr.Zero turns into null and the call returns null.
        /// </summary>
        public new static TNaming_NamedShape DownCast(IntPtr val) => DownCast((global::TNaming_NamedShape*)val.ToPointer());

        #endregion Methods
    }
}
