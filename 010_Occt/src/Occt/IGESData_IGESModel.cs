/*
 * Wraps a native IGES model and resolves a raw pointer to the most specific registered managed
 * wrapper. The constructor passes the pointer on cast to its base model type. type_descriptor
 * converts the native type descriptor to a managed Standard_Type.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class IGESData_IGESModel : Interface_InterfaceModel
    {

        public unsafe IGESData_IGESModel(global::IGESData_IGESModel* instance)
            : base((global::Interface_InterfaceModel*) instance)
        {
        }

        public IGESData_IGESModel(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }


        #region Property static methods

        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxuy());
            }
        }

        #endregion

        #region Dynamic cast methods

        /// <summary>
        /// Null gives null. Otherwise each subclass registered for this type in
        /// classTree.subclassMap is asked, through reflection, to run its public static
        /// DownCast(IntPtr). The first non-null answer wins, so map order decides between
        /// candidates. When no subclass is registered or none answers, a plain IGESData_IGESModel
        /// wraps the pointer.
        /// </summary>
        public static unsafe IGESData_IGESModel DownCast(global::IGESData_IGESModel* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof(IGESData_IGESModel);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                    {
                        return (IGESData_IGESModel)ret;
                    }
                }
            }
            return new IGESData_IGESModel(val);
        }

        public static unsafe IGESData_IGESModel DownCast(IntPtr val)
        {
            return DownCast((global::IGESData_IGESModel*)val.ToPointer());
        }

        #endregion
    }
}
