/*
 * Wraps a native StepRepr_AllAroundShapeAspect pointer in a .NET object at the end of the chain
 * StepRepr_ContinuosShapeAspect, StepRepr_CompositeShapeAspect, StepRepr_ShapeAspect,
 * Standard_Transient. The constructor casts the pointer to the parent's native type and hands it
 * up that chain. DownCast builds a wrapper from a raw pointer by asking each subclass registered
 * in Standard_Transient.classTree.subclassMap, and falls back to wrapping the pointer as this
 * class.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_AllAroundShapeAspect
: StepRepr_ContinuosShapeAspect
    {
        public unsafe StepRepr_AllAroundShapeAspect(global::StepRepr_AllAroundShapeAspect* instance)
            : base((global::StepRepr_ContinuosShapeAspect*)instance)
        {
        }

        public StepRepr_AllAroundShapeAspect(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbfv());

        public static unsafe new StepRepr_AllAroundShapeAspect DownCast(global::StepRepr_AllAroundShapeAspect* val)
        {
            // A null pointer gives null, and the IntPtr overload relies on this for IntPtr.Zero.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_AllAroundShapeAspect);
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
                        // Reflection calls the subclass's public static DownCast with one IntPtr
                        // argument, which binds to that class's IntPtr overload. The loop stops at
                        // the first non-null result.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_AllAroundShapeAspect)obj;
                    }
                }
            }
            // Reached when no subclass is registered for this type or every registered one
            // returned null.
            return new StepRepr_AllAroundShapeAspect(val);
        }

        public static unsafe new StepRepr_AllAroundShapeAspect DownCast(IntPtr val)
        {
            return StepRepr_AllAroundShapeAspect.DownCast((global::StepRepr_AllAroundShapeAspect*)val.ToPointer());
        }
    }
}
