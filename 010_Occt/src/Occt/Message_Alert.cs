/*
 * Wraps a native Message_Alert as a Standard_Transient and maps native alert pointers to managed
 * wrappers. DownCast tries each subclass registered for Message_Alert in
 * Standard_Transient.classTree.subclassMap by reflectively calling its public static DownCast with
 * the pointer as IntPtr. It returns the first non-null result, and otherwise a plain
 * Message_Alert.
 */
using System;

namespace Occt
{
    unsafe public class Message_Alert : Standard_Transient
    {
        #region 继承基类及公开方法
        public Message_Alert(global::Message_Alert* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Message_Alert(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Hides the base static of the same name so the descriptor reported is the alert type's
        /// own.
        /// </summary>
        public new static Standard_Type type_descriptor
        {
            get
            {
                var __ret__ = Module1._ToNET(Module1.broc());
                return __ret__;

            }
        }

        #endregion

        #region 函数操作

        public static Message_Alert DownCast(global::Message_Alert* val)
        {
            if (val == null)
            {
                // A null pointer yields null rather than an empty wrapper.
                return null;
            }

            System.Type t = typeof(Message_Alert);
            // Without registered subclasses the search is skipped and the plain wrapper is
            // returned.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                System.Collections.Generic.List<System.Type>.Enumerator tIt = Standard_Transient.classTree.subclassMap[t].GetEnumerator();
                if (tIt.MoveNext())
                {
                    while (true)
                    {
                        var dt = tIt.Current;
                        // Each subclass must offer a public static DownCast taking IntPtr; the
                        // first one in list order that returns non-null wins.
                        System.Object down_cast_result = dt.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public |
                            System.Reflection.BindingFlags.Static,
                            null,
                            null,
                            new object[] { (IntPtr)val });
                        if (down_cast_result == null)
                        {
                            // Move to the next candidate; after the last, leave the loop for the
                            // fallback.
                            if (tIt.MoveNext())
                            {
                                continue;
                            }

                            break;
                        }
                        return (Message_Alert)down_cast_result;
                    }
                }
            }
            // Fallback when no subclass accepted the pointer.
            return new Message_Alert(val);
        }

        //---------------------------------------------------------------------
        // Cast to derived
        //---------------------------------------------------------------------
        public static Message_Alert DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and hence a null result.
            return DownCast((global::Message_Alert*)(val.ToPointer()));
        }
        #endregion
    }
}
