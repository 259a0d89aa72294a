/*
 * Represents a native BRepFill_EdgeOnSurfLaw as a managed BRepFill_LocationLaw subtype. Its
 * DownCast returns a registered subclass's wrapper when one accepts the pointer and otherwise a
 * plain BRepFill_EdgeOnSurfLaw, with null pointers mapping to null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class BRepFill_EdgeOnSurfLaw : BRepFill_LocationLaw
    {
        public unsafe BRepFill_EdgeOnSurfLaw(global::BRepFill_EdgeOnSurfLaw* instance)
            : base((global::BRepFill_LocationLaw*)instance)
        {
        }

        public BRepFill_EdgeOnSurfLaw(NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Each read calls Module1.btef and converts the result with Module1._ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.btef());

        public static unsafe BRepFill_EdgeOnSurfLaw DownCast(global::BRepFill_EdgeOnSurfLaw* val)
        {
            if (val == null)
            {
                return null;
            }

            Type typeFromHandle = typeof(BRepFill_EdgeOnSurfLaw);
            // Only types registered under this class in subclassMap are consulted, in list order.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeFromHandle].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        Type current = enumerator.Current;
                        object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        // Returned as the first subclass wrapper that accepted the address; later
                        // candidates are not tried.
                        if (obj != null)
                        {
                            return (BRepFill_EdgeOnSurfLaw)obj;
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }

            // Fallback when no subclass claims the pointer.
            return new BRepFill_EdgeOnSurfLaw(val);
        }

        public static unsafe BRepFill_EdgeOnSurfLaw DownCast(IntPtr val)
        {
            // Accepts the IntPtr argument form that the reflective DownCast calls pass.
            return DownCast((global::BRepFill_EdgeOnSurfLaw*)(void*)val);
        }
    }
}
