/*
 * Wraps a native edge-projection helper. Init hands it a face and an edge, Compute runs it with a
 * precision value, and four read-only properties report two done flags and two parameters. Each
 * member reads the native pointer from Transient and forwards it to one Module1 function. Any
 * state that links Init, Compute and the getters therefore lives in the native object, and this
 * wrapper checks no call order. DownCast and type_descriptor follow the same pattern as the other
 * transient wrappers.
 */
namespace Occt
{
    public partial class ShapeFix_EdgeProjAux : Standard_Transient
    {        
        public unsafe ShapeFix_EdgeProjAux(global::ShapeFix_EdgeProjAux* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public ShapeFix_EdgeProjAux(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.ShapeFix_EdgeProjAux_TypeDescriptor());
            }
        }
        
        public static unsafe ShapeFix_EdgeProjAux DownCast(global::ShapeFix_EdgeProjAux* val)
        {
            ShapeFix_EdgeProjAux ret;
            if (val == null)
            {
                return null;
            }
            else
            {
                // A null pointer maps to null. Otherwise registered subclasses get the first
                // chance to wrap the pointer, and this class wraps it only when all of them
                // decline.
                System.Type type = typeof(ShapeFix_EdgeProjAux);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    System.Collections.Generic.List<System.Type> subclasses = Standard_Transient.classTree.subclassMap[type];
                    foreach (System.Type subclass in subclasses)
                    {
                        ret = (ShapeFix_EdgeProjAux)subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new System.IntPtr(val) });
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
                return new ShapeFix_EdgeProjAux(val);
            }
        }
        
        public static unsafe ShapeFix_EdgeProjAux DownCast(System.IntPtr val)
        {
            return ShapeFix_EdgeProjAux.DownCast((global::ShapeFix_EdgeProjAux*)val.ToPointer());
        }
        
        public unsafe void Init(TopoDS_Face F, TopoDS_Edge E)
        {
            global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
            // E is checked before F, so when both are null the exception comes from E. Either null
            // argument throws before the native call is made.
            if (object.ReferenceEquals(E, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* _E = (E.NativeInstance);
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* _F = (F.NativeInstance);
            Module1.ShapeFix_EdgeProjAux_Init(__this__, _F, _E);
            // Keeps this wrapper reachable until the native call returns, so it cannot be
            // collected while its raw pointer is still in use.
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Compute(double preci)
        {
            global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
            // preci is passed through unchanged; the wrapper applies no range check.
            Module1.ShapeFix_EdgeProjAux_Compute(__this__, preci);
            System.GC.KeepAlive(this);
        }
        
        public unsafe bool IsFirstDone
        {
            // MarshalAs U1 marshals the bool as a single byte at the native boundary.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
                bool result = (Module1.ShapeFix_EdgeProjAux_IsFirstDone(__this__));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe bool IsLastDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
                bool result = (Module1.ShapeFix_EdgeProjAux_IsLastDone(__this__));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe double FirstParam
        {
            get
            {
                global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
                // The value comes straight from native code; the getter does not consult
                // IsFirstDone first.
                double result = (Module1.ShapeFix_EdgeProjAux_FirstParam(__this__));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe double LastParam
        {
            get
            {
                global::ShapeFix_EdgeProjAux* __this__ = this.Transient;
                // Works like FirstParam for the other end and does not consult IsLastDone.
                double result = (Module1.ShapeFix_EdgeProjAux_LastParam(__this__));
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
