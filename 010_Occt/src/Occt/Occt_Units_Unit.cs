/*
 * Wraps native units and shifted units over Standard_Transient. DownCast maps a pointer to a
 * wrapper by trying the subtypes registered in Standard_Transient.classTree.subclassMap through
 * reflection. It returns the first non-null result and otherwise wraps the pointer as the
 * requested class; a null pointer gives null. type_descriptor converts a native type descriptor
 * with Module1._ToNET on each read.
 */
using System;

namespace Occt
{ 
    public unsafe class Units_Unit : Standard_Transient
    {

        /// <summary>
        /// Hands the base constructor the pointer cast to the native base type.
        /// </summary>
        public Units_Unit(global::Units_Unit* instance) : base((global::Standard_Transient*)instance) { }
        /// <summary>
        /// Passes the init mode straight to the base, for wrappers created without a pointer.
        /// </summary>
        public Units_Unit(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cdde());
            }
        }

        public new static Units_Unit DownCast(global::Units_Unit* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_Unit);
            // A class with no entry in the map skips the subtype walk and is wrapped as this type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    // The result is cast to Units_Unit, which holds for subtypes derived from it,
                    // such as Units_ShiftedUnit.
                    if (val2 != null)
                        return (Units_Unit)val2;
                }
            }
                return new Units_Unit(val);
        }
        public new static Units_Unit DownCast(IntPtr val)
        {
            return DownCast((global::Units_Unit*)val.ToPointer());
        }

    }
    public unsafe class Units_ShiftedUnit : Units_Unit
    {

        public Units_ShiftedUnit(global::Units_ShiftedUnit* instance) : base((global::Units_Unit*)instance) { }
        public Units_ShiftedUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddd());
            }
        }

        /// <summary>
        /// Units_ShiftedUnit repeats the walk with its own map entry, so a deeper registered
        /// subtype can still be reached from a Units_Unit downcast.
        /// </summary>
        public new static Units_ShiftedUnit DownCast(global::Units_ShiftedUnit* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_ShiftedUnit);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_ShiftedUnit)val2;
                }
            }
                return new Units_ShiftedUnit(val);
        }
        /// <summary>
        /// IntPtr.Zero converts to a null pointer and so returns null.
        /// </summary>
        public new static Units_ShiftedUnit DownCast(IntPtr val)
        {
            return DownCast((global::Units_ShiftedUnit*)val.ToPointer());
        }

    }

}
