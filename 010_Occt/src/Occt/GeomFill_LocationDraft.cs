/*
 * Wraps a native GeomFill_LocationDraft as a managed GeomFill_LocationLaw subtype. A native
 * pointer becomes a wrapper by first being offered, in order, to the subclasses registered for
 * this type in Standard_Transient.classTree, and otherwise by being wrapped as
 * GeomFill_LocationDraft itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class GeomFill_LocationDraft : GeomFill_LocationLaw
    {
        public unsafe GeomFill_LocationDraft(global::GeomFill_LocationDraft* instance)
            : base((global::GeomFill_LocationLaw*)instance)
        {
        }

        public GeomFill_LocationDraft(NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Obtained through Module1.btec and Module1._ToNET on every access.
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.btec());

        public static unsafe GeomFill_LocationDraft DownCast(global::GeomFill_LocationDraft* val)
        {
            // Null input short-circuits before any reflection.
            if (val == null)
            {
                return null;
            }

            Type typeFromHandle = typeof(GeomFill_LocationDraft);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeFromHandle].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        Type current = enumerator.Current;
                        // Uses reflection on each candidate's public static DownCast, passing the
                        // address as an IntPtr; the first non-null wrapper is returned.
                        object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (GeomFill_LocationDraft)obj;
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }

            // Reached when the map has no entry for this type or every candidate returned null.
            return new GeomFill_LocationDraft(val);
        }

        public static unsafe GeomFill_LocationDraft DownCast(IntPtr val)
        {
            return DownCast((global::GeomFill_LocationDraft*)(void*)val);
        }
    }
}
