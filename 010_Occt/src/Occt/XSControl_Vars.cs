/*
 * Wraps a native variables object as a Standard_Transient; it has no members of its own beyond
 * type lookup and casting. A raw pointer goes through DownCast, which gives each registered
 * subclass a chance to wrap it before falling back to this class.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class XSControl_Vars : Standard_Transient
    {

        public unsafe XSControl_Vars(global::XSControl_Vars* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public XSControl_Vars(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }


        #region Property static methods

        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxvk());
            }
        }

        #endregion

        #region Dynamic cast methods

        /// <summary>
        /// Example: if subclassMap lists two types for XSControl_Vars, and the first one's DownCast
        /// returns null while the second returns an object, the second object is returned and the
        /// first is not retried. A null pointer returns null before any lookup.
        /// </summary>
        public static unsafe XSControl_Vars DownCast(global::XSControl_Vars* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof(XSControl_Vars);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                    {
                        return (XSControl_Vars)ret;
                    }
                }
            }
            return new XSControl_Vars(val);
        }

        public static unsafe XSControl_Vars DownCast(IntPtr val)
        {
            return DownCast((global::XSControl_Vars*)val.ToPointer());
        }

        #endregion
    }
}
