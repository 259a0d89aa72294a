/*
 * Wraps a native revolution-surface evaluator pointer in a managed object and finds the most
 * specific registered managed type to represent it. DownCast checks the subclass map shared
 * through Standard_Transient.classTree and calls each subclass's static DownCast by reflection. It
 * falls back to a plain instance of this class.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomEvaluator_SurfaceOfRevolution : GeomEvaluator_Surface
    {
        /// <summary>
        /// Hands the pointer to the base class after casting it to the base native type.
        /// </summary>
        public unsafe GeomEvaluator_SurfaceOfRevolution (global::GeomEvaluator_SurfaceOfRevolution* instance)
            : base((global::GeomEvaluator_Surface*)instance)
        {
        }

        public GeomEvaluator_SurfaceOfRevolution (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Every read calls the native descriptor accessor again and converts the result with
        /// _ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwka ());
            }
        }

        public static unsafe GeomEvaluator_SurfaceOfRevolution DownCast (global::GeomEvaluator_SurfaceOfRevolution* val)
        {
            // Null in, null out; no wrapper is created.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomEvaluator_SurfaceOfRevolution);

            Type[] subClasses = null;
            // Without registered subclasses the method goes straight to wrapping the pointer as
            // this class.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // InvokeMember needs a public static method named DownCast on the subclass
                    // that accepts an IntPtr, and throws MissingMethodException if none exists. An
                    // exception thrown inside that method comes back wrapped in
                    // TargetInvocationException. A null result moves on to the next subclass.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomEvaluator_SurfaceOfRevolution)res;
                }
            }

            // Fallback when the loop is skipped or every subclass returned null.
            return new GeomEvaluator_SurfaceOfRevolution (val);
        }

        public static unsafe GeomEvaluator_SurfaceOfRevolution DownCast (IntPtr val)
        {
            // Converts the raw address to a typed pointer; a zero address yields null.
            return DownCast ((global::GeomEvaluator_SurfaceOfRevolution*)val.ToPointer ());
        }
    }

}
