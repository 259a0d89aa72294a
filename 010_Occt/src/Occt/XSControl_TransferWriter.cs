/*
 * Wraps a native transfer writer as a Standard_Transient and maps raw pointers to managed
 * wrappers. type_descriptor fetches the native type descriptor through Module1 and converts it
 * with _ToNET. DownCast lets a more derived registered wrapper claim the pointer first.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class XSControl_TransferWriter : Standard_Transient
    {

        public unsafe XSControl_TransferWriter(global::XSControl_TransferWriter* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public XSControl_TransferWriter(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #region Property static methods
        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get { return
                Module1._ToNET(Module1.bxvj());
            }
        }
        #endregion
        #region Dynamic cast methods

        /// <summary>
        /// For a non-null pointer, the subclasses listed in classTree.subclassMap for this type are
        /// tried in list order, each through reflection on its public static DownCast(IntPtr). A
        /// non-null reply is returned as it is; otherwise the pointer gets a plain
        /// XSControl_TransferWriter wrapper.
        /// </summary>
        public static unsafe XSControl_TransferWriter DownCast(global::XSControl_TransferWriter* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof (XSControl_TransferWriter);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                    {
                        return (XSControl_TransferWriter) ret;
                    }
                }
            }
            return new XSControl_TransferWriter(val);
        }

        /// <summary>
        /// IntPtr.Zero converts to a null pointer, so this overload returns null for it.
        /// </summary>
        public static unsafe XSControl_TransferWriter DownCast(IntPtr val)
        {
            return DownCast((global::XSControl_TransferWriter*) val.ToPointer());
        }

        #endregion
    }
}
