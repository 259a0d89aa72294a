/*
 * Wraps two native exception types and maps native pointers to the most derived registered
 * wrapper. Each DownCast returns null for a null pointer. Otherwise it asks every subtype listed
 * for its class in Standard_Transient.classTree.subclassMap to downcast the same pointer by
 * reflection, and falls back to wrapping the pointer as its own type. type_descriptor fetches the
 * native type descriptor and converts it with Module1._ToNET.
 */
using System;

namespace Occt
{ 
    public unsafe class Units_NoSuchType :Standard_NoSuchObject
    {

        /// <summary>
        /// The pointer is cast to the native base type before it is handed to the base constructor.
        /// </summary>
        public Units_NoSuchType(global::Units_NoSuchType* instance) : base((global::Standard_NoSuchObject*)instance) { }
        public Units_NoSuchType(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@bolj());
            }
        }

        public new static Units_NoSuchType DownCast(global::Units_NoSuchType* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_NoSuchType);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    // Reflection binds to each subtype's public static DownCast that takes an
                    // IntPtr, because the only argument is an IntPtr. A subtype without such a
                    // method makes InvokeMember throw MissingMethodException.
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    // The first non-null result wins, so subtype order in the map decides the
                    // answer when several subtypes accept the pointer.
                    if (val2 != null)
                        return (Units_NoSuchType)val2;
                }
            }
                // Reached when no subtype is registered or none returned a wrapper; the pointer is
                // then wrapped as this type.
                return new Units_NoSuchType(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this returns null.
        /// </summary>
        public new static Units_NoSuchType DownCast(IntPtr val)
        {
            return DownCast((global::Units_NoSuchType*)val.ToPointer());
        }

    }
    public unsafe class NoSuchUnit : Standard_NoSuchObject
    {

        public NoSuchUnit(global::Units_NoSuchUnit* instance) : base((global::Standard_NoSuchObject*)instance) { }
        public NoSuchUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@bolo());
            }
        }

        public new static NoSuchUnit DownCast(global::Units_NoSuchUnit* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(NoSuchUnit);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // The same pointer value is given to every subtype in turn.
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (NoSuchUnit)val2;
                }
            }
                return new NoSuchUnit(val);
        }
        public new static NoSuchUnit DownCast(IntPtr val)
        {
            return DownCast((global::Units_NoSuchUnit*)val.ToPointer());
        }

    }

}
