/*
 * Wraps a native ShapeAnalysis_TransferParametersProj as a subclass of the
 * ShapeAnalysis_TransferParameters wrapper, using the same DownCast scheme one level lower.
 */
namespace Occt {
    using System;
    using Microsoft.Win32.SafeHandles;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    using static Occt.Module1;
    
    
    public  unsafe class ShapeAnalysis_TransferParametersProj : global::Occt.ShapeAnalysis_TransferParameters
    {
        #region Constructors

        /// <summary>
        /// The pointer is cast to the base type so the base constructor can take it.
        /// </summary>
        public ShapeAnalysis_TransferParametersProj(global::ShapeAnalysis_TransferParametersProj* instance) : base((global::ShapeAnalysis_TransferParameters*)instance)
        {
        }

        /// <summary>
        /// The InitMode is passed to the base unchanged.
        /// </summary>
        public ShapeAnalysis_TransferParametersProj(NativeInit.InitMode init) : base(init)
        {
        }

        #endregion

        #region Methods and Properties

        #region Static

        /// <summary>
        /// Declared new, so reading it through the ShapeAnalysis_TransferParameters type still
        /// yields the base descriptor.
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                return bpgj_ShapeAnalysis_TransferParametersProj_get_type_descriptor()._ToNET();
            }
        }

        public static  ShapeAnalysis_TransferParametersProj DownCast(global::ShapeAnalysis_TransferParametersProj* val)
        {
            if (val == null)
                return null;
            
            // Subtypes registered under this class are asked first, by reflection, and the first
            // non-null answer is returned; otherwise a wrapper of exactly this class is made.
            if (classTree.subclassMap.ContainsKey(typeof(ShapeAnalysis_TransferParametersProj)))
            {
                foreach (var subType in classTree.subclassMap[typeof(ShapeAnalysis_TransferParametersProj)])
                {
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { (IntPtr)val });
                    if (result != null)
                        return (ShapeAnalysis_TransferParametersProj)result;
                }
            }
            
            return new ShapeAnalysis_TransferParametersProj(val);
        }
        public new static ShapeAnalysis_TransferParametersProj DownCast(IntPtr val)
        {
            // A zero IntPtr yields null through the pointer overload.
            return DownCast((global::ShapeAnalysis_TransferParametersProj*)val.ToPointer());
        }

        #endregion

        #endregion
    }
}
