/*
 * Exposes a native BRepFill_DraftLaw as a managed BRepFill_Edge3DLaw subtype. DownCast gives each
 * registered subclass a chance to wrap a pointer before falling back to this class, and CleanLaw
 * forwards an angular tolerance to native code.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class BRepFill_DraftLaw : BRepFill_Edge3DLaw
    {
        public unsafe BRepFill_DraftLaw(global::BRepFill_DraftLaw* instance)
            : base((global::BRepFill_Edge3DLaw*)instance)
        {
        }

        public BRepFill_DraftLaw(NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.bteb());

        public static unsafe BRepFill_DraftLaw DownCast(global::BRepFill_DraftLaw* val)
        {
            if (val == null)
            {
                return null;
            }

            Type typeFromHandle = typeof(BRepFill_DraftLaw);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[typeFromHandle].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        Type current = enumerator.Current;
                        // Subclass DownCast methods are invoked by reflection with the address as
                        // an IntPtr; the first non-null result wins, so list order decides when
                        // several would accept.
                        object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (BRepFill_DraftLaw)obj;
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }

            // Reached when no subclass is registered or none returned a wrapper.
            return new BRepFill_DraftLaw(val);
        }

        public static unsafe BRepFill_DraftLaw DownCast(IntPtr val)
        {
            // A zero address becomes a null pointer and so returns null.
            return DownCast((global::BRepFill_DraftLaw*)(void*)val);
        }

        public unsafe void CleanLaw(double TolAngular)
        {
            Module1.btea(Transient, TolAngular);
            // Holds this wrapper reachable until the native call has returned.
            GC.KeepAlive(this);
        }
    }
}
