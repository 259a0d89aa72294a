/*
 * Wraps native Graphic3d_ShaderObject pointers for managed code, letting DownCast hand back a
 * registered subclass wrapper when one accepts the pointer.
 */
namespace Occt
{
    public class Graphic3d_ShaderObject : Standard_Transient
    {
        public unsafe Graphic3d_ShaderObject( global::Graphic3d_ShaderObject* instance ) : base(( global::Standard_Transient* )instance)
        {
        }

        public Graphic3d_ShaderObject(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Builds the Standard_Type from Module1.bxfu through Module1._ToNET.
                return Module1._ToNET(Module1.bxfu());
            }
        }

        public unsafe static new Graphic3d_ShaderObject DownCast( global::Graphic3d_ShaderObject* val )
        {
            // Null input returns null immediately.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_ShaderObject);
            if( Occt.Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                System.Collections.Generic.List<System.Type>.Enumerator it = Occt.Standard_Transient.classTree.subclassMap[t].GetEnumerator();
                if( it.MoveNext() )
                {
                    do
                    {
                        System.Type d = it.Current;
                        object[] args = new object[1];
                        System.IntPtr ip = new System.IntPtr(val);
                        args[0] = ip;
                        // Each listed subclass's DownCast(IntPtr) is called by reflection in list
                        // order; for a list of three where the second returns a wrapper, the third
                        // is never called.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_ShaderObject)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // No subclass claimed the pointer, so it is wrapped as a plain Graphic3d_ShaderObject.
            return new Graphic3d_ShaderObject( val );
		
        }

        public unsafe new static Graphic3d_ShaderObject DownCast( System.IntPtr val )
        {
            // Forwards to the pointer overload; IntPtr.Zero converts to null and yields null.
            return DownCast(( global::Graphic3d_ShaderObject* )val.ToPointer());
        }
    }
}
