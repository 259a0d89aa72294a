/*
 * Gives a managed face to a native boundary-with-surface object and decides which managed type
 * should wrap a pointer it receives. DownCast reads the registered subclasses for this type from
 * Standard_Transient.classTree and tries each one's DownCast by reflection. The first non-null
 * result is returned; otherwise a plain wrapper of this class is built.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomFill_BoundWithSurf : GeomFill_Boundary
    {
        /// <summary>
        /// Upcasts to the native boundary type expected by the base constructor.
        /// </summary>
        public unsafe GeomFill_BoundWithSurf (global::GeomFill_BoundWithSurf* instance)
            : base((global::GeomFill_Boundary*)instance)
        {
        }

        public GeomFill_BoundWithSurf (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Converts the native descriptor to a managed Standard_Type through _ToNET on each access.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwke ());
            }
        }

        public static unsafe GeomFill_BoundWithSurf DownCast (global::GeomFill_BoundWithSurf* val)
        {
            // Returns null at once for a null pointer.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomFill_BoundWithSurf);

            Type[] subClasses = null;
            // Only entered when this type has registered subclasses.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // Each subclass receives the same address boxed as an IntPtr, so its IntPtr
                    // overload runs and can recurse further down the tree. The first non-null
                    // answer is cast back to this type and returned.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomFill_BoundWithSurf)res;
                }
            }

            // No subclass took the pointer, so it is wrapped as this class.
            return new GeomFill_BoundWithSurf (val);
        }

        public static unsafe GeomFill_BoundWithSurf DownCast (IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and leads to a null result.
            return DownCast ((global::GeomFill_BoundWithSurf*)val.ToPointer ());
        }
    }

}
