namespace Occt
{
    using Occt;
    using NativeHandles;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para>&lt;p&gt;  
    /// An abstract framework definition of location laws
    /// used to sweep a section along a spine.&lt;/p&gt;
    /// </para>
    /// </summary>
    public class BRepFill_LocationLaw : Standard_Transient {
        
        /// <summary>
        /// Wraps a native pointer by passing it to the base as its transient base type.
        /// </summary>
        public unsafe BRepFill_LocationLaw(global::BRepFill_LocationLaw* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }
        
        public BRepFill_LocationLaw(NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }
        
        public static unsafe global::Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.btcc());
            }
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.BRepFill_LocationLaw DownCast(global::BRepFill_LocationLaw* val) {
            // A null native pointer gives null rather than an empty wrapper.
            if ((val == null)) {
                return null;
            }
            object ret;
            object[] parameters;
            System.Type type = typeof(Occt.BRepFill_LocationLaw);
            // Each registered managed subclass gets a chance to wrap the pointer with its own
            // DownCast, tried in registration order; the first non-null result wins.
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                System.Collections.Generic.List<System.Type>.Enumerator e = Occt.Standard_Transient.classTree.subclassMap[type].GetEnumerator();
                if (e.MoveNext()) {
                    do {
                        System.Type sub = e.Current;
                        parameters = new object[] {
                                new System.IntPtr(((void*)(val)))};
                        ret = sub.InvokeMember("DownCast", (global::System.Reflection.BindingFlags.Static 
                                        | (global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((ret == null)) {
                            continue;
                        }
                        return ((Occt.BRepFill_LocationLaw)(ret));
                    }
                    while (e.MoveNext());
                }
            }
            // When no subclass accepts the pointer, it is wrapped as this base type.
            return new Occt.BRepFill_LocationLaw(val);
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.BRepFill_LocationLaw DownCast(System.IntPtr val) {
            return DownCast(((global::BRepFill_LocationLaw*)(val.ToPointer())));
        }
    }
}
