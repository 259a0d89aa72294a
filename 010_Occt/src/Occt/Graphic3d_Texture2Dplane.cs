/*
 * Wraps native Graphic3d_Texture2Dplane pointers as a Graphic3d_Texture2D subclass and lets
 * DownCast pick a more specific registered wrapper first.
 */
namespace Occt
{
    public class Graphic3d_Texture2Dplane : Graphic3d_Texture2D
    {
        public unsafe Graphic3d_Texture2Dplane( global::Graphic3d_Texture2Dplane* instance ) : base(( global::Graphic3d_Texture2D* )instance)
        {
        }

        public Graphic3d_Texture2Dplane(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Converts the Module1.bxgz result into a Standard_Type via Module1._ToNET.
                return Module1._ToNET(Module1.bxgz());
            }
        }

        public unsafe static new Graphic3d_Texture2Dplane DownCast( global::Graphic3d_Texture2Dplane* val )
        {
            // Null in, null out; no subclass is consulted.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_Texture2Dplane);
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
                        // Reflection binds the public static DownCast taking an IntPtr on each
                        // subclass in list order, and the first non-null wrapper is cast to this
                        // type and returned.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_Texture2Dplane)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Reached if this type has no registered subclasses or all of them returned null.
            return new Graphic3d_Texture2Dplane( val );
		
        }

        public unsafe new static Graphic3d_Texture2Dplane DownCast( System.IntPtr val )
        {
            // Zero becomes a null pointer, so the result is null.
            return DownCast(( global::Graphic3d_Texture2Dplane* )val.ToPointer());
        }
    }
}
