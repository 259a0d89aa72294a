/*
 * Wraps a native Graphic3d_CubeMapPacked pointer as a Graphic3d_CubeMap subclass and resolves
 * pointers to the most specific registered wrapper type.
 */
namespace Occt
{
    public class Graphic3d_CubeMapPacked : Graphic3d_CubeMap
    {
        public unsafe Graphic3d_CubeMapPacked( global::Graphic3d_CubeMapPacked* instance ) : base(( global::Graphic3d_CubeMap* )instance)
        {
        }

        public Graphic3d_CubeMapPacked(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET turns the result of Module1.bxhh into a managed Standard_Type.
                return Module1._ToNET(Module1.bxhh());
            }
        }

        public unsafe static new Graphic3d_CubeMapPacked DownCast( global::Graphic3d_CubeMapPacked* val )
        {
            // Null pointers give null, not a wrapper.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_CubeMapPacked);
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
                        // Reflection with an IntPtr argument binds to each subclass's IntPtr
                        // DownCast overload; the first non-null result wins, so with subclasses A
                        // then B where A returns null, B's wrapper is returned.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_CubeMapPacked)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Reached when no subclass is registered for this type or every one returned null.
            return new Graphic3d_CubeMapPacked( val );
		
        }

        public unsafe new static Graphic3d_CubeMapPacked DownCast( System.IntPtr val )
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast(( global::Graphic3d_CubeMapPacked* )val.ToPointer());
        }
    }
}
