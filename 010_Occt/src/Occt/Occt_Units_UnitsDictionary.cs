/*
 * Wraps four native units classes: the dictionary, the unit sentence, the units lexicon and the
 * units system. Units_UnitsDictionary, Units_UnitsLexicon and Units_UnitsSystem have a DownCast
 * that returns null for a null pointer. Otherwise it tries the subtypes registered in
 * Standard_Transient.classTree.subclassMap by calling their IntPtr DownCast through reflection,
 * and falls back to wrapping the pointer as the requested class. Units_UnitSentence follows the
 * sentence pattern instead: typed To conversion, Cast factories that turn IntPtr.Zero into null,
 * and a Clone that shares the native object without owning it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{ 
    public unsafe class Units_UnitsDictionary : Standard_Transient
    {

        public Units_UnitsDictionary(global::Units_UnitsDictionary* instance) : base((global::Standard_Transient*)instance) { }
        public Units_UnitsDictionary(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                // Read anew from native code each time and converted through Module1._ToNET.
                return Module1._ToNET(Module1.@cddg());
            }
        }

        public new static Units_UnitsDictionary DownCast(global::Units_UnitsDictionary* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            // The lookup key is the exact wrapper class, so subtypes registered only under a base
            // class are not found from here.
            var type = typeof(Units_UnitsDictionary);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // The same pointer is passed to every subtype, and no native type check is
                    // made before the reflective call.
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_UnitsDictionary)val2;
                }
            }
                // Reached when no subtype is registered or every subtype returned null.
                return new Units_UnitsDictionary(val);
        }
        public new static Units_UnitsDictionary DownCast(IntPtr val)
        {
            return DownCast((global::Units_UnitsDictionary*)val.ToPointer());
        }

    }
    public unsafe partial class Units_UnitSentence : Units_Sentence
    {
        /// <summary>
        /// Hides the inherited To; IntPtr.Zero gives null, and anything else is cast without
        /// checks.
        /// </summary>
        public new static global::Units_UnitSentence* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Units_UnitSentence*)null;

            return (global::Units_UnitSentence*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null instead of an empty wrapper. deleteOnFinalize decides whether the
        /// wrapper frees the native object.
        /// </summary>
        public new static Units_UnitSentence Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_UnitSentence(
            (global::Units_UnitSentence*)instance.ToPointer(),
            deleteOnFinalize);
        }
        /// <summary>
        /// Overload without the ownership argument; the constructor it calls decides ownership.
        /// </summary>
        public new static Units_UnitSentence Cast(System.IntPtr instance)
        {

            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_UnitSentence(
            (global::Units_UnitSentence*)instance.ToPointer());
        }



        /// <summary>
        /// Shares the pointer and passes false for ownership, so disposing the clone leaves the
        /// native object to the original wrapper.
        /// </summary>
        public override Object Clone()
        {
            return new Units_UnitSentence(NativeInstance, false);
        }

    }

    public unsafe class Units_UnitsLexicon : Units_Lexicon
    {

        /// <summary>
        /// Units_UnitsLexicon sits under Units_Lexicon, so the pointer is cast to that native type
        /// for the base constructor.
        /// </summary>
        public Units_UnitsLexicon(global::Units_UnitsLexicon* instance) : base((global::Units_Lexicon*)instance) { }
        public Units_UnitsLexicon(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddi());
            }
        }

        /// <summary>
        /// The same reflective walk as in Units_UnitsDictionary, keyed by Units_UnitsLexicon.
        /// </summary>
        public new static Units_UnitsLexicon DownCast(global::Units_UnitsLexicon* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_UnitsLexicon);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_UnitsLexicon)val2;
                }
            }
                return new Units_UnitsLexicon(val);
        }
        public new static Units_UnitsLexicon DownCast(IntPtr val)
        {
            return DownCast((global::Units_UnitsLexicon*)val.ToPointer());
        }

    }

    public unsafe class Units_UnitsSystem : Standard_Transient
    {

        public Units_UnitsSystem(global::Units_UnitsSystem* instance) : base((global::Standard_Transient*)instance) { }
        public Units_UnitsSystem(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddk());
            }
        }

        /// <summary>
        /// Example: with no entry for Units_UnitsSystem in the map, DownCast(p) skips the loop and
        /// returns new Units_UnitsSystem(p), while DownCast(null) returns null.
        /// </summary>
        public new static Units_UnitsSystem DownCast(global::Units_UnitsSystem* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(Units_UnitsSystem);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (Units_UnitsSystem)val2;
                }
            }
                return new Units_UnitsSystem(val);
        }
        /// <summary>
        /// IntPtr.Zero gives a null pointer and so returns null.
        /// </summary>
        public new static Units_UnitsSystem DownCast(IntPtr val)
        {
            return DownCast((global::Units_UnitsSystem*)val.ToPointer());
        }

    }

}
