/*
 * Wraps a native axis attribute whose managed base is TDataStd_GenericEmpty. The constructors cast
 * the pointer to that base, type_descriptor and ID come from Module1 on every read, and ID returns
 * a new Standard_GUID each time. DownCast turns a raw pointer into the most specific registered
 * wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class TDataXtd_Axis : TDataStd_GenericEmpty
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataXtd_Axis"/> class</summary>
        public TDataXtd_Axis(global::TDataXtd_Axis* instance) : base((global::TDataStd_GenericEmpty*)instance) { }

        /// <summary>Initializes a new instance of the <see cref="Occt.TDataXtd_Axis"/> class</summary>
        public TDataXtd_Axis(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #endregion Constructors

        #region Properties

        /// <summary>Type descriptors</summary>
        public new static Standard_Type type_descriptor => Module1._ToNET(Module1.AxisTypeDescriptor());

        #endregion Properties

        #region Methods

        /// <summary>
        /// Null yields null. Otherwise subclasses registered for this type are tried in order, each
        /// through its public static DownCast.
        /// </summary>
        public new static TDataXtd_Axis DownCast(global::TDataXtd_Axis* val)
        {
            if (val == null) return null;
            var n = typeof(TDataXtd_Axis);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(n))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[n])
                {
                    var args = new Object[1];
                    args[0] = new IntPtr(val);
                    // The IntPtr argument binds each subclass's IntPtr overload; the first
                    // non-null result ends the search.
                    var result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (TDataXtd_Axis)result;
                    }
                }
            }
            // The fallback wrapper when no subclass produced one.
            return new TDataXtd_Axis(val);
        }

        /// <summary>
        /// No address adjustment is made; IntPtr.Zero arrives as null and returns null.
        /// </summary>
        public new static TDataXtd_Axis DownCast(IntPtr val) => DownCast((global::TDataXtd_Axis*)val.ToPointer());

        #endregion Methods

        #region Fields

        /// <summary>ids</summary>
        public static Standard_GUID ID => new Standard_GUID(Module1.AxisGetID());

        #endregion Fields
    }
}
