/*
 * Wraps native ShapeProcess_Operator pointers as managed objects derived from Standard_Transient.
 * DownCast picks the most specific registered managed wrapper. It asks each subclass listed for
 * this type in classTree.subclassMap, through reflection, to DownCast the same pointer and takes
 * the first non-null answer. If none answers, it falls back to a plain ShapeProcess_Operator. The
 * ShapeProcess class declares no members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class ShapeProcess_Operator : Standard_Transient
    {
        public unsafe ShapeProcess_Operator(global::ShapeProcess_Operator* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeProcess_Operator(NativeInit.InitMode init) : base(init)
        {
        }

        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cato());
            }
        }

        public unsafe static ShapeProcess_Operator DownCast(global::ShapeProcess_Operator* val)
        {
            // A null pointer gives null, with no subclass lookup.
            bool flag = val == null;
            ShapeProcess_Operator result;
            if (flag)
            {
                result = null;
            }
            else
            {
                Type typeFromHandle = typeof(ShapeProcess_Operator);
                if (classTree.subclassMap.ContainsKey(typeFromHandle))
                {
                    List<Type> list = classTree.subclassMap[typeFromHandle];
                    using (List<Type>.Enumerator enumerator = list.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            Type type = enumerator.Current;
                            object[] args = new object[1]
                            {
                                new IntPtr(val)
                            };
                            // Binds the subclass's public static DownCast that takes one IntPtr.
                            // Subclasses are tried in list order, so the first one that accepts
                            // wins.
                            object result2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                            bool flag2 = result2 != null;
                            if (flag2)
                            {
                                return (ShapeProcess_Operator)result2;
                            }
                        }
                    }
                }
                // Reached when no subclass is registered or every registered one returned null.
                result = new ShapeProcess_Operator(val);
            }
            return result;
        }

        public unsafe static ShapeProcess_Operator DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and therefore a null result.
            return ShapeProcess_Operator.DownCast((global::ShapeProcess_Operator*)val.ToPointer());
        }
    }

    public class ShapeProcess
    {
    }
}
