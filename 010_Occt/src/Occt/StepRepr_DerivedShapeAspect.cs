/*
 * Wraps a native StepRepr_DerivedShapeAspect pointer in a .NET object directly under
 * StepRepr_ShapeAspect and Standard_Transient. The constructor casts the pointer to
 * StepRepr_ShapeAspect for the base. DownCast asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap to wrap the pointer, and builds a wrapper of this class
 * when none returns an object.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    public class StepRepr_DerivedShapeAspect
        : StepRepr_ShapeAspect
    {
        public unsafe StepRepr_DerivedShapeAspect(global::StepRepr_DerivedShapeAspect* instance)
            : base((global::StepRepr_ShapeAspect*)instance)
        {
        }

        public StepRepr_DerivedShapeAspect(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.cbgc());

        public static unsafe new StepRepr_DerivedShapeAspect DownCast(global::StepRepr_DerivedShapeAspect* val)
        {
            // A null pointer returns null, and the IntPtr overload inherits this for IntPtr.Zero.
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepRepr_DerivedShapeAspect);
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
                        // Reflection invokes the subclass's public static DownCast with one
                        // IntPtr, which selects its IntPtr overload. Candidates are tried in list
                        // order until one returns non-null.
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepRepr_DerivedShapeAspect)obj;
                    }
                }
            }
            // Fallback when the map lacks this type or no candidate produced an object.
            return new StepRepr_DerivedShapeAspect(val);
        }

        public static unsafe new StepRepr_DerivedShapeAspect DownCast(IntPtr val)
        {
            return StepRepr_DerivedShapeAspect.DownCast((global::StepRepr_DerivedShapeAspect*)val.ToPointer());
        }
    }
}
