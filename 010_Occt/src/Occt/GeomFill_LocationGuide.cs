/*
 * Managed wrapper for a guide-driven location law, placed under GeomFill_LocationLaw in the
 * Standard_Transient hierarchy. Its constructors pass a native pointer or an init mode up to the
 * base. type_descriptor calls into native code on each read. DownCast chooses among registered
 * managed subclasses at run time through reflection.
 */
namespace Occt
{
    using Occt;
    using NativeHandles;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para>&lt;p&gt;  
    /// A location law driven by a guide curve.&lt;/p&gt;
    /// </para>
    /// </summary>
    public class GeomFill_LocationGuide : Occt.GeomFill_LocationLaw {
        
        /// <summary>
        /// The native pointer is cast to GeomFill_LocationLaw only to satisfy the base
        /// constructor's parameter type.
        /// </summary>
        public unsafe GeomFill_LocationGuide(global::GeomFill_LocationGuide* instance) : 
                base(((global::GeomFill_LocationLaw*)(instance))) {
        }
        
        public GeomFill_LocationGuide(NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }
        
        public static unsafe global::Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.btca());
            }
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.GeomFill_LocationGuide DownCast(global::GeomFill_LocationGuide* val) {
            // A null pointer returns null at once, so neither the subclass map nor reflection is
            // touched.
            if ((val == null)) {
                return null;
            }
            object ret;
            object[] parameters;
            System.Type type = typeof(Occt.GeomFill_LocationGuide);
            // Registered subclasses are tried in list order by invoking their public static
            // DownCast with the pointer boxed as an IntPtr. The first non-null result is cast back
            // to this type. When none succeeds, the pointer is wrapped directly as a
            // GeomFill_LocationGuide.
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
                        return ((Occt.GeomFill_LocationGuide)(ret));
                    }
                    while (e.MoveNext());
                }
            }
            return new Occt.GeomFill_LocationGuide(val);
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.GeomFill_LocationGuide DownCast(System.IntPtr val) {
            // This is the IntPtr entry point that reflection-based DownCast calls invoke. It casts
            // the pointer and delegates to the typed overload.
            return DownCast(((global::GeomFill_LocationGuide*)(val.ToPointer())));
        }
    }
}
