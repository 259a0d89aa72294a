/*
 * Exposes native Graphic3d_ShaderVariable pointers as Standard_Transient subclasses and, in
 * DownCast, prefers a more specific registered wrapper over a plain one.
 */
namespace Occt
{
    public class Graphic3d_ShaderVariable : Standard_Transient
    {
        public unsafe Graphic3d_ShaderVariable( global::Graphic3d_ShaderVariable* instance ) : base(( global::Standard_Transient* )instance)
        {
        }

        public Graphic3d_ShaderVariable(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Converts Module1.bxfx's return value to a Standard_Type with Module1._ToNET.
                return Module1._ToNET(Module1.bxfx());
            }
        }

        public unsafe static new Graphic3d_ShaderVariable DownCast( global::Graphic3d_ShaderVariable* val )
        {
            // A null pointer returns null without consulting the subclass map.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_ShaderVariable);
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
                        // The pointer is boxed as an IntPtr so reflection binds each subclass's
                        // public static IntPtr DownCast; a non-null return ends the loop.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_ShaderVariable)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Reached when this type has no map entry, an empty subclass list, or only null
            // results.
            return new Graphic3d_ShaderVariable( val );
		
        }

        public unsafe new static Graphic3d_ShaderVariable DownCast( System.IntPtr val )
        {
            // Reinterprets the IntPtr as a pointer and delegates, so zero gives null.
            return DownCast(( global::Graphic3d_ShaderVariable* )val.ToPointer());
        }
    }
}
