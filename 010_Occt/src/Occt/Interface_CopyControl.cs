/*
 * Wraps a native Interface_CopyControl as a Standard_Transient and turns raw pointers into the
 * most specific registered managed wrapper. DownCast looks up the subclasses registered for this
 * type in Standard_Transient.classTree and asks each one, in list order, through its public static
 * DownCast. It returns the first non-null result, or a plain Interface_CopyControl wrapper when
 * none accepts the pointer or none is registered.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    public unsafe class Interface_CopyControl : Standard_Transient
    {
        
        /// <summary>
        /// The native pointer is cast to Standard_Transient* for the base constructor.
        /// </summary>
        public unsafe Interface_CopyControl(global::Interface_CopyControl* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public Interface_CopyControl(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bygz());
            }
        }
        
        public static unsafe new Interface_CopyControl DownCast(global::Interface_CopyControl* val)
        {
            if ((val == null))
            {
                return null;
            }
            object ret_val;
            object[] param_array;
            System.Type type_of = typeof(Interface_CopyControl);
            // A type with no entry in subclassMap skips straight to the plain wrapper below.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_of))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type_of].GetEnumerator();
                if (enumerator.MoveNext())
                {
                    for (
                    ; (true);
                    )
                    {
                        System.Type sub_type = enumerator.Current;
                        param_array = new object[1];
                        System.IntPtr temp0;
                        temp0 = new IntPtr(val);
                        param_array[0] = temp0;
                        // Reflection calls each subclass's public static DownCast with the pointer
                        // as an IntPtr, so each registered subclass needs a DownCast overload that
                        // accepts an IntPtr.
                        ret_val = sub_type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, param_array);
                        // A null result means that subclass rejected the pointer, so the next one
                        // is tried; because the first non-null result wins, list order decides
                        // between subclasses that both match.
                        if ((ret_val == null))
                        {
                            if (enumerator.MoveNext())
                            {
                                continue;
                            }
                            break;
                        }
                        return ((Interface_CopyControl)(ret_val));
                    }
                }
            }
            // Null pointers never get here, since they returned null at the top.
            return new Interface_CopyControl(val);
        }
        
        public static unsafe new Interface_CopyControl DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the pointer overload turns into a null
            // result.
            return Interface_CopyControl.DownCast(((global::Interface_CopyControl*)(val.ToPointer())));
        }
    }
}
