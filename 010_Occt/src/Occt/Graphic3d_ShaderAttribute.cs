/*
 * Wraps native Graphic3d_ShaderAttribute pointers as Standard_Transient subclasses; DownCast
 * consults the subclass map in Standard_Transient.classTree before falling back to a plain
 * wrapper.
 */
namespace Occt
{
    public class Graphic3d_ShaderAttribute : Standard_Transient
    {
        public unsafe Graphic3d_ShaderAttribute( global::Graphic3d_ShaderAttribute* instance ) : base(( global::Standard_Transient* )instance)
        {
        }

        public Graphic3d_ShaderAttribute(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1.bxfr's result is handed to Module1._ToNET to obtain the Standard_Type.
                return Module1._ToNET(Module1.bxfr());
            }
        }

        public unsafe static new Graphic3d_ShaderAttribute DownCast( global::Graphic3d_ShaderAttribute* val )
        {
            // Stops before the map lookup, so a null pointer never reaches subclass DownCast
            // calls.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_ShaderAttribute);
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
                        // Subclasses are tried in list order, each through its public static
                        // DownCast with the pointer boxed as an IntPtr; the first non-null answer
                        // is cast to this type and returned.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_ShaderAttribute)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Fallback when the map has no entry for this type, the list is empty, or all
            // subclasses declined.
            return new Graphic3d_ShaderAttribute( val );
		
        }

        public unsafe new static Graphic3d_ShaderAttribute DownCast( System.IntPtr val )
        {
            return DownCast(( global::Graphic3d_ShaderAttribute* )val.ToPointer());
        }
    }
}
