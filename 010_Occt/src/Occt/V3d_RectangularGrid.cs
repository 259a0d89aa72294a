/*
 * Wraps the native V3d_RectangularGrid as a managed subclass of Aspect_RectangularGrid. The
 * constructors pass the pointer, recast to the base type, or an init mode to the base, and
 * type_descriptor fetches the native type record. DownCast tries each subclass registered for this
 * type in Standard_Transient.classTree through reflection, and falls back to a plain wrapper when
 * none produces one.
 */
namespace Occt
{
    using Occt;
    
    
    public class V3d_RectangularGrid : Aspect_RectangularGrid
    {
        public unsafe V3d_RectangularGrid(global::V3d_RectangularGrid* instance) : 
                base(((global::Aspect_RectangularGrid*)(instance)))
        {
        }

        public V3d_RectangularGrid(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // A fresh managed Standard_Type is built from a native call on each read.
                return global::Occt.Module1._ToNET(Occt.Module1.byvf());
            }
        }

        public static unsafe V3d_RectangularGrid DownCast(global::V3d_RectangularGrid* val)
        {
            // A null pointer returns null without any lookup.
            if ((val == null))
            {
                return null;
            }
            object downCastResult;
            object[] args;
            System.Type type = typeof(V3d_RectangularGrid);
            // Tries the registered subclasses in list order through their public static
            // DownCast(IntPtr), stopping at the first non-null result. For example, with [A, B], A
            // returning null leads to B's result.
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                System.Collections.Generic.List<System.Type>.Enumerator en = Standard_Transient.classTree.subclassMap[type].GetEnumerator();
                if (en.MoveNext())
                {
                    do
                    {
                        args = new object[1];
                        System.IntPtr argptr = new System.IntPtr(val);
                        args[0] = argptr;
                        downCastResult = en.Current.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod 
                                        | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, args);
                    }
                    while (((downCastResult == null) 
                                && en.MoveNext()));
                    if ((downCastResult != null))
                    {
                        return ((V3d_RectangularGrid)(downCastResult));
                    }
                }
            }
            // When no subclass is registered or all return null, the pointer is wrapped as this
            // exact type.
            return new V3d_RectangularGrid(val);
        }

        public static unsafe V3d_RectangularGrid DownCast(System.IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer and so yields null.
            return DownCast(((global::V3d_RectangularGrid*)(val.ToPointer())));
        }
    }
}
