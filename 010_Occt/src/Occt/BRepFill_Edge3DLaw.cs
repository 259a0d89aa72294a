/*
 * Wraps a native BRepFill_Edge3DLaw as a BRepFill_LocationLaw subtype and resolves native pointers
 * to the most derived registered managed wrapper. BRepFill_DraftLaw builds on it and passes its
 * pointer up through this constructor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class BRepFill_Edge3DLaw : BRepFill_LocationLaw
    {
        public unsafe BRepFill_Edge3DLaw(global::BRepFill_Edge3DLaw* instance)
            : base((global::BRepFill_LocationLaw*)instance)
        {
        }

        public BRepFill_Edge3DLaw(NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Queried from native code and converted by Module1._ToNET on every read.
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.bted());

        public static unsafe BRepFill_Edge3DLaw DownCast(global::BRepFill_Edge3DLaw* val)
        {
            if (val == null)
            {
                return null;
            }

            Type typeFromHandle = typeof(BRepFill_Edge3DLaw);
            // Subclasses listed for this type in classTree.subclassMap are tried first; without an
            // entry the pointer is wrapped directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeFromHandle].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        Type current = enumerator.Current;
                        // Each candidate's static DownCast receives the address boxed as an
                        // IntPtr, and a null return means it declined.
                        object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (BRepFill_Edge3DLaw)obj;
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }

            return new BRepFill_Edge3DLaw(val);
        }

        public static unsafe BRepFill_Edge3DLaw DownCast(IntPtr val)
        {
            // Unchecked cast; IntPtr.Zero reaches the null test and yields null.
            return DownCast((global::BRepFill_Edge3DLaw*)(void*)val);
        }
    }
}
