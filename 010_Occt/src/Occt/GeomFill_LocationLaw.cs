/*
 * Managed base class for the GeomFill location-law wrappers, sitting directly under
 * Standard_Transient. The pointer constructor upcasts and forwards to Standard_Transient.
 * type_descriptor returns the native type object freshly converted on each read. DownCast resolves
 * a native pointer to the most derived registered managed wrapper by reflecting over the subclass
 * registry.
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
    /// An abstract framework
    /// definition of the GeomFill_Pipe
    /// location laws.&lt;/p&gt;
    /// </para>
    /// </summary>
    public class GeomFill_LocationLaw : Standard_Transient {
        
        /// <summary>
        /// The cast to Standard_Transient leaves the address as is and only matches the base
        /// constructor's parameter type.
        /// </summary>
        public unsafe GeomFill_LocationLaw(global::GeomFill_LocationLaw* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }
        
        public GeomFill_LocationLaw(NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }
        
        public static unsafe global::Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.btcb());
            }
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.GeomFill_LocationLaw DownCast(global::GeomFill_LocationLaw* val) {
            // Null maps to null, so callers can pass an empty native handle through unchanged.
            if ((val == null)) {
                return null;
            }
            object ret;
            object[] parameters;
            System.Type type = typeof(Occt.GeomFill_LocationLaw);
            // When this type has registered subclasses, such as GeomFill_LocationGuide if it is
            // registered, each one's DownCast(IntPtr) is invoked in turn. A null result moves on
            // to the next subclass, and the first non-null result is returned.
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
                        return ((Occt.GeomFill_LocationLaw)(ret));
                    }
                    while (e.MoveNext());
                }
            }
            // Reached when no subclass is registered or all returned null. The pointer then gets a
            // plain GeomFill_LocationLaw wrapper.
            return new Occt.GeomFill_LocationLaw(val);
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.GeomFill_LocationLaw DownCast(System.IntPtr val) {
            // The IntPtr is cast to a typed pointer without validation before calling the typed
            // DownCast.
            return DownCast(((global::GeomFill_LocationLaw*)(val.ToPointer())));
        }
    }
}
