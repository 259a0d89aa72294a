/*
 * Wraps a native transient process as a subclass of Transfer_ProcessForTransient, so every
 * inherited operation works on the same native object. The constructor casts the pointer to the
 * base process type before passing it up. type_descriptor returns the managed Standard_Type for
 * the native type, and DownCast picks the most specific registered wrapper.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class Transfer_TransientProcess : Transfer_ProcessForTransient
    {

        public unsafe Transfer_TransientProcess(global::Transfer_TransientProcess* instance)
            : base((global::Transfer_ProcessForTransient*) instance)
        {
        }

        public Transfer_TransientProcess(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #region Property static methods
        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get { return
                Module1._ToNET(Module1.bxvr());
            }
        }
        #endregion
        #region Dynamic cast methods
        /// <summary>
        /// Null gives null. Otherwise the first registered subclass whose reflected
        /// DownCast(IntPtr) returns non-null wins. A plain Transfer_TransientProcess is created
        /// only when none does.
        /// </summary>
        public static unsafe Transfer_TransientProcess DownCast(global::Transfer_TransientProcess* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof (Transfer_TransientProcess);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                    {
                        return (Transfer_TransientProcess) ret;
                    }
                }
            }
            return new Transfer_TransientProcess(val);
        }

        public static unsafe Transfer_TransientProcess DownCast(IntPtr val)
        {
            return DownCast((global::Transfer_TransientProcess*) val.ToPointer());
        }

        #endregion
    }
}
