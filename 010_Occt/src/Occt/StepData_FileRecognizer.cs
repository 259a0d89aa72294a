using System;
using System.Reflection;
using System.Collections.Generic;

using Occt;

namespace Occt
{
    /// <summary>
    /// Define a way to identify correctly a type of file
    /// If's easier for example for tools of DE, because it can define a format when only a file is given
    /// Also usefull for several functional domains in the same norm :
    /// physical, electron ....
    /// </summary>
    public class StepData_FileRecognizer
        : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native recognizer through the Standard_Transient base, which takes the
        /// pointer as is.
        /// </summary>
        public unsafe StepData_FileRecognizer(global::StepData_FileRecognizer* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public StepData_FileRecognizer(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 获取暴露类的类型
        /// </summary>
        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.blzb());

        /// <summary>
        /// Returns the most derived registered wrapper: each subclass's DownCast is tried by
        /// reflection and the first non-null result wins, otherwise a wrapper of this exact type is
        /// built. A null pointer returns null.
        /// </summary>
        public static unsafe new StepData_FileRecognizer DownCast(global::StepData_FileRecognizer* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            Type type = typeof(StepData_FileRecognizer);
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
                        // Each subclass is given the pointer as an IntPtr, so it must expose a
                        // public static DownCast(IntPtr).
                        obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Default | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                    while (obj == null && enumerator.MoveNext());
                    if (obj != null)
                    {
                        return (StepData_FileRecognizer)obj;
                    }
                }
            }
            return new StepData_FileRecognizer(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer and so gives null.
        /// </summary>
        public static unsafe new StepData_FileRecognizer DownCast(IntPtr val)
        {
            return StepData_FileRecognizer.DownCast((global::StepData_FileRecognizer*)val.ToPointer());
        }
    }
}
