/*
 * Wraps a native StepRepr_ContinuosShapeAspect pointer in a .NET object under
 * StepRepr_CompositeShapeAspect, StepRepr_ShapeAspect and Standard_Transient. The constructor
 * hands the pointer, cast to StepRepr_CompositeShapeAspect, to its base. DownCast tries each
 * subclass registered for this type in Standard_Transient.classTree.subclassMap, and otherwise
 * returns a plain StepRepr_ContinuosShapeAspect wrapper.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_ContinuosShapeAspect
        : StepRepr_CompositeShapeAspect
    {
        public unsafe StepRepr_ContinuosShapeAspect(global::StepRepr_ContinuosShapeAspect* instance)
            : base((global::StepRepr_CompositeShapeAspect*)instance)
        {
        }

        public StepRepr_ContinuosShapeAspect(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbfw());

        public static unsafe new StepRepr_ContinuosShapeAspect DownCast(global::StepRepr_ContinuosShapeAspect* val)
        {
            // Null gives null, so the IntPtr overload returns null for IntPtr.Zero.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_ContinuosShapeAspect);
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
                        // Calls the candidate's public static DownCast through reflection with the
                        // address as one IntPtr, which binds to its IntPtr overload. The first
                        // non-null result stops the loop.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_ContinuosShapeAspect)obj;
                    }
                }
            }
            // Reached when no subclass is registered or every registered subclass returned null.
            return new StepRepr_ContinuosShapeAspect(val);
        }

        public static unsafe new StepRepr_ContinuosShapeAspect DownCast(IntPtr val)
        {
            return StepRepr_ContinuosShapeAspect.DownCast((global::StepRepr_ContinuosShapeAspect*)val.ToPointer());
        }
    }
}
