/*
 * Wraps the native NLPlate_HPG3Constraint as a managed subclass of NLPlate_HPG2Constraint. The
 * constructors pass the pointer, recast to the base type, or an init mode to the base.
 * type_descriptor fetches the native type record. DownCast uses the subclass map in
 * Standard_Transient.classTree to hand back the most derived registered wrapper that accepts the
 * pointer, and falls back to wrapping it as this type.
 */
namespace Occt
{
    using Occt;
    
    
    public class NLPlate_HPG3Constraint : NLPlate_HPG2Constraint
    {
        /// <summary>
        /// The pointer is recast to the base native type so that the base constructor can store it.
        /// </summary>
        public unsafe NLPlate_HPG3Constraint(global::NLPlate_HPG3Constraint* instance) : 
                base(((global::NLPlate_HPG2Constraint*)(instance)))
        {
        }

        public NLPlate_HPG3Constraint(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Builds a managed Standard_Type from a native call each time the getter is read.
                return global::Occt.Module1._ToNET(Occt.Module1.byvb());
            }
        }

        public static unsafe NLPlate_HPG3Constraint DownCast(global::NLPlate_HPG3Constraint* val)
        {
            // A null pointer returns null before any lookup.
            if ((val == null))
            {
                return null;
            }
            object downCastResult;
            object[] args;
            System.Type type = typeof(NLPlate_HPG3Constraint);
            // Only registered subclasses are tried. Each one's public static DownCast is invoked
            // by reflection with the pointer as an IntPtr, until one returns non-null. For
            // example, with a list of [X, Y], if X gives null then Y's result is returned.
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
                        return ((NLPlate_HPG3Constraint)(downCastResult));
                    }
                }
            }
            // No subclass is registered, the list is empty, or every subclass returned null, so
            // the pointer is wrapped as exactly this type.
            return new NLPlate_HPG3Constraint(val);
        }

        public static unsafe NLPlate_HPG3Constraint DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the call returns null through the first
            // check.
            return DownCast(((global::NLPlate_HPG3Constraint*)(val.ToPointer())));
        }
    }
}
