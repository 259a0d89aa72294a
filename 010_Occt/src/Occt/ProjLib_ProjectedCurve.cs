/*
 * Managed handle for a native ProjLib_ProjectedCurve, handed to the Adaptor2d_Curve2d base as that
 * pointer type. DownCast looks for the most specific wrapper by letting each subclass registered
 * in Standard_Transient.classTree.subclassMap try first, then wraps the pointer as this class.
 * type_descriptor returns the native runtime type converted with Module1._ToNET.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    ///<summary>
    ///将曲线投影到一个表面
    ///</summary>
    // Occt::ProjLib_ProjectedCurve
    public class ProjLib_ProjectedCurve : Adaptor2d_Curve2d
    {
        unsafe public ProjLib_ProjectedCurve(global::ProjLib_ProjectedCurve* instance) : base((global::Adaptor2d_Curve2d*)instance)
        {
        }

        public ProjLib_ProjectedCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        ///<summary>
        ///返回句柄类型的惟一实例
        ///</summary>
        unsafe public static Standard_Type type_descriptor
        {
            get
            {
                // GetProjLibProjectedCurveType supplies the native descriptor, which _ToNET turns
                // into a Standard_Type.
                return Module1._ToNET(Module1.GetProjLibProjectedCurveType());
            }
        }

        unsafe public static new ProjLib_ProjectedCurve DownCast(global::ProjLib_ProjectedCurve* val)
        {
            if (val == null)
                return null;

            System.Type type = typeof(ProjLib_ProjectedCurve);
            // Only subclasses registered for this exact type are tried, in the map's order; the
            // first one that returns non-null wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var sub in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = (object)ptr;
                    // The boxed IntPtr argument selects each subclass's public static
                    // DownCast(IntPtr) overload.
                    System.Object ret = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, param);
                    if (ret != null)
                        return (ProjLib_ProjectedCurve)ret;
                }
            }
            // Fallback when no registered subclass claims the pointer.
            return new ProjLib_ProjectedCurve(val);
        }

        unsafe public static new ProjLib_ProjectedCurve DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so the result is null.
            return DownCast((global::ProjLib_ProjectedCurve*)val.ToPointer());
        }
    }
}
