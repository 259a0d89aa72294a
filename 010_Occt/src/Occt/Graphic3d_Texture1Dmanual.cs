/*
 * Wraps native Graphic3d_Texture1Dmanual pointers as a Graphic3d_Texture1D subclass; DownCast
 * returns a registered subclass wrapper when one accepts the pointer, else a plain one.
 */
namespace Occt
{
    public class Graphic3d_Texture1Dmanual : Graphic3d_Texture1D
    {
        public unsafe Graphic3d_Texture1Dmanual( global::Graphic3d_Texture1Dmanual* instance ) : base(( global::Graphic3d_Texture1D* )instance)
        {
        }

        public Graphic3d_Texture1Dmanual(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET converts the value returned by Module1.bxgd to a Standard_Type.
                return Module1._ToNET(Module1.bxgd());
            }
        }

        public unsafe static new Graphic3d_Texture1Dmanual DownCast( global::Graphic3d_Texture1Dmanual* val )
        {
            // No wrapper is made for a null pointer.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_Texture1Dmanual);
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
                        // Calls each listed subclass's public static DownCast through reflection,
                        // passing the pointer as an IntPtr so the IntPtr overload matches; the
                        // first non-null object is returned as this type.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_Texture1Dmanual)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Fallback when the subclass map has no entry, its list is empty, or every call
            // returned null.
            return new Graphic3d_Texture1Dmanual( val );
		
        }

        public unsafe new static Graphic3d_Texture1Dmanual DownCast( System.IntPtr val )
        {
            // IntPtr.Zero maps to a null pointer and therefore to null.
            return DownCast(( global::Graphic3d_Texture1Dmanual* )val.ToPointer());
        }
    }
}
