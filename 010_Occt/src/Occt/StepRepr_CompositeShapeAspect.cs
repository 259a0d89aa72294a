/*
 * Wraps a native StepRepr_CompositeShapeAspect pointer in a .NET object directly under
 * StepRepr_ShapeAspect, which in turn derives from Standard_Transient. The constructor passes the
 * pointer, cast to StepRepr_ShapeAspect, to the base. DownCast looks up subclasses registered for
 * this type in Standard_Transient.classTree.subclassMap, asks each in turn to wrap the pointer,
 * and wraps it as this class if none does.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_CompositeShapeAspect
        : StepRepr_ShapeAspect
    {
        public unsafe StepRepr_CompositeShapeAspect(global::StepRepr_CompositeShapeAspect* instance)
            : base((global::StepRepr_ShapeAspect*)instance)
        {
        }

        public StepRepr_CompositeShapeAspect(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbfx());

        public static unsafe new StepRepr_CompositeShapeAspect DownCast(global::StepRepr_CompositeShapeAspect* val)
        {
            // A null pointer returns null before any lookup, which also covers IntPtr.Zero from
            // the IntPtr overload.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_CompositeShapeAspect);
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
                        // Uses reflection to call the candidate's static DownCast with a single
                        // IntPtr argument, which selects its IntPtr overload. The loop ends at the
                        // first non-null object.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_CompositeShapeAspect)obj;
                    }
                }
            }
            // Fallback when no subclass is registered or all registered ones returned null.
            return new StepRepr_CompositeShapeAspect(val);
        }

        public static unsafe new StepRepr_CompositeShapeAspect DownCast(IntPtr val)
        {
            return StepRepr_CompositeShapeAspect.DownCast((global::StepRepr_CompositeShapeAspect*)val.ToPointer());
        }
    }
}
