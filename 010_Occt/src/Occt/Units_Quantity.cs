/*
 * Wraps the native units quantity class. DownCast returns null for a null pointer. Otherwise it
 * tries each subtype registered for Units_Quantity in Standard_Transient.classTree.subclassMap
 * through that subtype's IntPtr DownCast, called by reflection, and failing that wraps the pointer
 * as Units_Quantity.
 */
using System;

namespace Occt
{ 
    public unsafe class Units_Quantity : Standard_Transient
    {

        public Units_Quantity(global::Units_Quantity* instance) : base((global::Standard_Transient*)instance) { }
        public Units_Quantity(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Fetched from native code and converted with Module1._ToNET on every read.
        /// </summary>
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cdcx());
            }
        }

        public new static Units_Quantity DownCast(global::Units_Quantity* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_Quantity);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    // The first registered subtype to return a non-null result decides what is
                    // returned.
                    if (val2 != null)
                        return (Units_Quantity)val2;
                }
            }
                return new Units_Quantity(val);
        }
        public new static Units_Quantity DownCast(IntPtr val)
        {
            return DownCast((global::Units_Quantity*)val.ToPointer());
        }

    }

}
