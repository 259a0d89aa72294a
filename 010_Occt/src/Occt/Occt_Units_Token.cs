/*
 * Wraps native unit tokens; Units_ShiftedToken derives from Units_Token and follows the same
 * DownCast scheme. The pointer-typed DownCast returns null for a null pointer. Otherwise it tries
 * each subtype registered for the class in Standard_Transient.classTree.subclassMap through
 * reflection, and failing that wraps the pointer as the class itself. The IntPtr overloads are
 * what the reflective call reaches.
 */
using System;

namespace Occt
{ 
    public unsafe class Units_Token : Standard_Transient
    {

        public Units_Token(global::Units_Token* instance) : base((global::Standard_Transient*)instance) { }
        public Units_Token(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Static, so it returns the class's descriptor, fetched from native code on every read.
        /// </summary>
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddb());
            }
        }

        public new static Units_Token DownCast(global::Units_Token* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_Token);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    // For example, if Units_ShiftedToken is registered under Units_Token,
                    // Units_Token.DownCast(p) calls Units_ShiftedToken.DownCast(IntPtr p) here.
                    // That method runs its own lookup and, with no subtypes of its own, returns a
                    // new Units_ShiftedToken over p.
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_Token)val2;
                }
            }
                // The native object's actual type is not consulted; without a registered subtype,
                // the result is this class.
                return new Units_Token(val);
        }
        public new static Units_Token DownCast(IntPtr val)
        {
            return DownCast((global::Units_Token*)val.ToPointer());
        }

    }
    public unsafe class Units_ShiftedToken : Units_Token
    {

        public Units_ShiftedToken(global::Units_ShiftedToken* instance) : base((global::Units_Token*)instance) { }
        public Units_ShiftedToken(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cdda());
            }
        }

        /// <summary>
        /// The same walk, starting from the subtypes registered for Units_ShiftedToken.
        /// </summary>
        public new static Units_ShiftedToken DownCast(global::Units_ShiftedToken* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_ShiftedToken);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_ShiftedToken)val2;
                }
            }
                return new Units_ShiftedToken(val);
        }
        /// <summary>
        /// IntPtr.Zero converts to a null pointer and so returns null.
        /// </summary>
        public new static Units_ShiftedToken DownCast(IntPtr val)
        {
            return DownCast((global::Units_ShiftedToken*)val.ToPointer());
        }

    }

}
