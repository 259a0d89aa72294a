/*
 * Wraps a native extrusion-surface evaluator pointer as a managed object and chooses at run time
 * which managed type should stand for a given pointer. DownCast reads the class tree held by
 * Standard_Transient and asks each registered subclass, through reflection, to wrap the pointer.
 * If no subclass answers, it falls back to this type.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomEvaluator_SurfaceOfExtrusion : GeomEvaluator_Surface
    {
        /// <summary>
        /// Casts the pointer up to the base evaluator type so the base constructor stores it.
        /// </summary>
        public unsafe GeomEvaluator_SurfaceOfExtrusion (global::GeomEvaluator_SurfaceOfExtrusion* instance)
            : base((global::GeomEvaluator_Surface*)instance)
        {
        }

        public GeomEvaluator_SurfaceOfExtrusion (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Fetches the native type descriptor and converts it with _ToNET on every read; no value
        /// is cached in this class.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwjy ());
            }
        }

        public static unsafe GeomEvaluator_SurfaceOfExtrusion DownCast (global::GeomEvaluator_SurfaceOfExtrusion* val)
        {
            // A null pointer returns null before any lookup or reflection takes place.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomEvaluator_SurfaceOfExtrusion);

            Type[] subClasses = null;
            // Types with no entry in subclassMap skip the loop and are wrapped as this exact type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // Passing an IntPtr selects each subclass's DownCast(IntPtr) overload, which
                    // searches its own subclasses in turn. The first non-null result ends the
                    // search, so the order of the registered list decides which type wins.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomEvaluator_SurfaceOfExtrusion)res;
                }
            }

            // No subclass produced a wrapper, so the pointer is wrapped as this class.
            return new GeomEvaluator_SurfaceOfExtrusion (val);
        }

        public static unsafe GeomEvaluator_SurfaceOfExtrusion DownCast (IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here and therefore returns null.
            return DownCast ((global::GeomEvaluator_SurfaceOfExtrusion*)val.ToPointer ());
        }
    }

}
