/*
 * Managed handle for a native ProjLib_CompProjectedCurve, passed to the Adaptor2d_Curve2d base as
 * that base pointer type. DownCast returns the most specific registered wrapper: it first lets
 * each subclass listed in Standard_Transient.classTree.subclassMap wrap the pointer, then falls
 * back to a plain wrapper of this class. type_descriptor exposes the native type object converted
 * through Module1._ToNET.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    ///<summary>
    ///使用表面投影通用的2D曲线ProjLib_ProjectedCurve类。 它切割结果变成若干间隔,使得该计算的每个跨度
    ///是那些尊重下列性状之一: - C1或C2连续性; - Tol2d曲线的顶点; - 表面中的一个盲点的语义。
    ///</summary>
    // Occt::ProjLib_CompProjectedCurve
    public class ProjLib_CompProjectedCurve : Adaptor2d_Curve2d
    {
        unsafe public ProjLib_CompProjectedCurve(global::ProjLib_CompProjectedCurve* instance) : base((global::Adaptor2d_Curve2d*)instance)
        {
        }

        public ProjLib_CompProjectedCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        ///<summary>
        ///返回句柄类型的惟一实例
        ///</summary>
        unsafe public static Standard_Type type_descriptor
        {
            get
            {
                // Converts the native type descriptor from GetProjLibCompProjectedCurveType into
                // its .NET form.
                return Module1._ToNET(Module1.GetProjLibCompProjectedCurveType());
            }
        }

        unsafe public static new ProjLib_CompProjectedCurve DownCast(global::ProjLib_CompProjectedCurve* val)
        {
            if (val == null)
                return null;

            System.Type type = typeof(ProjLib_CompProjectedCurve);
            // Subclasses are tried in the map's enumeration order; the first non-null result is
            // returned, and a null result lets the next subclass try.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var sub in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = (object)ptr;
                    // The address is passed boxed as an IntPtr, so each subclass's static
                    // DownCast(IntPtr) overload receives it.
                    System.Object ret = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, param);
                    if (ret != null)
                        return (ProjLib_CompProjectedCurve)ret;
                }
            }
            // With no subclass match, or none registered, the pointer is wrapped as this class.
            return new ProjLib_CompProjectedCurve(val);
        }

        unsafe public static new ProjLib_CompProjectedCurve DownCast(System.IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer, so this overload returns null for it.
            return DownCast((global::ProjLib_CompProjectedCurve*)val.ToPointer());
        }
    }
}
