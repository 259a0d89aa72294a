/*
 * Wraps a native ShapeAnalysis_TransferParameters as a Standard_Transient. It can turn a raw
 * pointer into the most derived registered .NET wrapper. DownCast asks each subtype registered in
 * classTree.subclassMap to convert the pointer, and falls back to a plain wrapper of this class.
 */
namespace Occt {
    using System;
    using Microsoft.Win32.SafeHandles;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    using static Occt.Module1;
    
    
    public  unsafe class ShapeAnalysis_TransferParameters : global::Occt.Standard_Transient
    {
        #region Constructors

        public ShapeAnalysis_TransferParameters(global::ShapeAnalysis_TransferParameters* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeAnalysis_TransferParameters(NativeInit.InitMode init) : base(init)
        {
        }

        #endregion

        #region Methods and Properties

        #region Static

        public static Standard_Type type_descriptor
        {
            get
            {
                return bpgj_ShapeAnalysis_TransferParameters_get_type_descriptor()._ToNET();
            }
        }

        public static  ShapeAnalysis_TransferParameters DownCast(global::ShapeAnalysis_TransferParameters* val)
        {
            if (val == null)
                return null;
            
            // Each registered subtype's public static DownCast is invoked by reflection with the
            // pointer boxed as an IntPtr, and the first non-null result wins.
            if (classTree.subclassMap.ContainsKey(typeof(ShapeAnalysis_TransferParameters)))
            {
                foreach (var subType in classTree.subclassMap[typeof(ShapeAnalysis_TransferParameters)])
                {
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { (IntPtr)val });
                    if (result != null)
                        return (ShapeAnalysis_TransferParameters)result;
                }
            }
            
            // Reached when no subtype returned a wrapper, including when none is registered.
            return new ShapeAnalysis_TransferParameters(val);
        }
        public static new ShapeAnalysis_TransferParameters DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the pointer overload returns null.
            return DownCast((global::ShapeAnalysis_TransferParameters*)val.ToPointer());
        }

        #endregion

        public  void SetMaxTolerance(double maxtol)
        {
            // Passes Transient, the native pointer this object gets from its base, rather than a
            // typed instance field.
            bpfe_ShapeAnalysis_TransferParameters_SetMaxTolerance(Transient, maxtol);
            GC.KeepAlive(this);
        }

        #endregion
    }
}
