/*
 * Wraps a native StepRepr_Apex pointer in a .NET object under StepRepr_DerivedShapeAspect,
 * StepRepr_ShapeAspect and Standard_Transient. The constructor casts the pointer up to the
 * parent's native type. DownCast first tries each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, and otherwise wraps the pointer as StepRepr_Apex.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_Apex
: StepRepr_DerivedShapeAspect
    {
        public unsafe StepRepr_Apex(global::StepRepr_Apex* instance)
            : base((global::StepRepr_DerivedShapeAspect*)instance)
        {
        }

        public StepRepr_Apex(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbgb());

        public static unsafe new StepRepr_Apex DownCast(global::StepRepr_Apex* val)
        {
            // Null in gives null out, so IntPtr.Zero passed to the other overload also ends here.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_Apex);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    Type current;
                    do
                    {
                        current = enumerator.Current;
                        object[] array = new object[1];
                        IntPtr val2 = new IntPtr(val);
                        array[0] = val2;
                        // Each candidate's public static DownCast is invoked with the address
                        // boxed as an IntPtr. The first non-null object ends the loop and is cast
                        // to this type.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_Apex)obj;
                    }
                }
            }
            // Fallback when the map has no entry for this type or every candidate returned null.
            return new StepRepr_Apex(val);
        }

        public static unsafe new StepRepr_Apex DownCast(IntPtr val)
        {
            return StepRepr_Apex.DownCast((global::StepRepr_Apex*)val.ToPointer());
        }
    }
}
