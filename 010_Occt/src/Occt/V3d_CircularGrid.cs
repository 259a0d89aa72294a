/*
 * Wraps the native V3d_CircularGrid as a managed subclass of Aspect_CircularGrid. The constructors
 * pass the pointer, recast to the base type, or an init mode to the base. DownCast tries each
 * subclass registered in Standard_Transient.classTree through reflection and falls back to
 * wrapping the pointer as this type. SetGraphicValues recasts the stored Transient pointer and
 * forwards the radius and offset to a Module1 routine.
 */
namespace Occt
{
    using Occt;
    
    
    public class V3d_CircularGrid : Aspect_CircularGrid
    {
        public unsafe V3d_CircularGrid(global::V3d_CircularGrid* instance) : 
                base(((global::Aspect_CircularGrid*)(instance)))
        {
        }

        public V3d_CircularGrid(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Creates a managed Standard_Type from a native call on every read.
                return global::Occt.Module1._ToNET(Occt.Module1.byvh());
            }
        }

        public static unsafe V3d_CircularGrid DownCast(global::V3d_CircularGrid* val)
        {
            // A null pointer short-circuits to null.
            if ((val == null))
            {
                return null;
            }
            object downCastResult;
            object[] args;
            System.Type type = typeof(V3d_CircularGrid);
            // Walks the registered subclasses in list order and calls each public static
            // DownCast(IntPtr) by reflection. The first non-null result wins. For example, with
            // [A, B], if A gives null then B's wrapper is returned.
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
                        return ((V3d_CircularGrid)(downCastResult));
                    }
                }
            }
            // Reached when nothing is registered or every subclass declined, and wraps the pointer
            // as this exact type.
            return new V3d_CircularGrid(val);
        }

        public static unsafe V3d_CircularGrid DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and therefore returns null.
            return DownCast(((global::V3d_CircularGrid*)(val.ToPointer())));
        }
        
        public unsafe void SetGraphicValues(double Radius, double OffSet)
        {
            // The base keeps the pointer as Transient, so it is recast here to this type's native
            // pointer before the call. Radius and OffSet are forwarded unchanged.
            global::V3d_CircularGrid* __this = ((global::V3d_CircularGrid*)(this.Transient));
            Occt.Module1.cdds(__this, Radius, OffSet);
            // Keeps the wrapper reachable until the native call finishes.
            System.GC.KeepAlive(this);
        }
    }
}
