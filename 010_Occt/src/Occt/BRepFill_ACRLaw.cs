/*
 * Wraps a native ACR location law as a managed class derived from BRepFill_LocationLaw. Native
 * pointers pass up the constructor chain unchanged. type_descriptor asks native code for the type
 * object on every read and does not cache it. DownCast turns a raw native pointer into the most
 * specific registered managed wrapper it can find, and falls back to this class otherwise.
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
    /// Location law with ACR guides.&lt;/p&gt;
    /// </para>
    /// </summary>
    public class BRepFill_ACRLaw : Occt.BRepFill_LocationLaw {
        
        /// <summary>
        /// The pointer is cast to the base native type only because the base constructor takes a
        /// BRepFill_LocationLaw pointer. The address itself is not altered.
        /// </summary>
        public unsafe BRepFill_ACRLaw(global::BRepFill_ACRLaw* instance) : 
                base(((global::BRepFill_LocationLaw*)(instance))) {
        }
        
        public BRepFill_ACRLaw(NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }
        
        public static unsafe global::Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.btbz());
            }
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.BRepFill_ACRLaw DownCast(global::BRepFill_ACRLaw* val) {
            // A null native pointer gives a null wrapper before any reflection runs.
            if ((val == null)) {
                return null;
            }
            object ret;
            object[] parameters;
            System.Type type = typeof(Occt.BRepFill_ACRLaw);
            // Each subclass registered under this type is asked, through its public static
            // DownCast taking an IntPtr, to wrap the pointer. The first non-null result is
            // returned. A subclass written the same way searches its own subclasses first. If no
            // type is registered, or every one returns null, the pointer is wrapped as this class.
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
                        return ((Occt.BRepFill_ACRLaw)(ret));
                    }
                    while (e.MoveNext());
                }
            }
            return new Occt.BRepFill_ACRLaw(val);
        }
        
        /// <returns>
        /// Create an instance by casting from "Handle(Standard_Transient).DownCast()"
        /// </returns>
        public static unsafe Occt.BRepFill_ACRLaw DownCast(System.IntPtr val) {
            // The IntPtr is reinterpreted without any check. IntPtr.Zero becomes a null pointer,
            // so it yields null.
            return DownCast(((global::BRepFill_ACRLaw*)(val.ToPointer())));
        }
    }
}
