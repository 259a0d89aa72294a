/*
 * Wraps a native StepRepr_ShapeAspect pointer in a .NET object directly under Standard_Transient,
 * passing the pointer cast to Standard_Transient to the base constructor. DownCast checks
 * Standard_Transient.classTree.subclassMap for subclasses registered under this type, calls each
 * one's DownCast until one returns an object, and otherwise wraps the pointer as
 * StepRepr_ShapeAspect.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_ShapeAspect
        : Standard_Transient
    {
        public unsafe StepRepr_ShapeAspect(global::StepRepr_ShapeAspect* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public StepRepr_ShapeAspect(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbfy());

        public static unsafe new StepRepr_ShapeAspect DownCast(global::StepRepr_ShapeAspect* val)
        {
            // Null in gives null out, including IntPtr.Zero arriving through the IntPtr overload.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_ShapeAspect);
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
                        // The call goes through reflection with one IntPtr argument, so it binds
                        // to the subclass's IntPtr overload. The loop ends at the first non-null
                        // result.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_ShapeAspect)obj;
                    }
                }
            }
            // Reached when no subclasses are registered or all of them returned null.
            return new StepRepr_ShapeAspect(val);
        }

        public static unsafe new StepRepr_ShapeAspect DownCast(IntPtr val)
        {
            return StepRepr_ShapeAspect.DownCast((global::StepRepr_ShapeAspect*)val.ToPointer());
        }
    }
}
