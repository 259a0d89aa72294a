/*
 * Exposes native Graphic3d_Texture1Dsegment pointers as Graphic3d_Texture1D wrappers, resolving
 * each pointer in DownCast to the first registered subclass wrapper that accepts it.
 */
namespace Occt
{
    public class Graphic3d_Texture1Dsegment : Graphic3d_Texture1D
    {
        public unsafe Graphic3d_Texture1Dsegment( global::Graphic3d_Texture1Dsegment* instance ) : base(( global::Graphic3d_Texture1D* )instance)
        {
        }

        public Graphic3d_Texture1Dsegment(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Passes Module1.bxgf's result to Module1._ToNET to produce the Standard_Type.
                return Module1._ToNET(Module1.bxgf());
            }
        }

        public unsafe static new Graphic3d_Texture1Dsegment DownCast( global::Graphic3d_Texture1Dsegment* val )
        {
            // Returning null here keeps null pointers out of the subclass search.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_Texture1Dsegment);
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
                        // Subclasses listed in classTree.subclassMap for this exact type are tried
                        // in order; with two listed and both returning null, control falls through
                        // to the plain wrapper below.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_Texture1Dsegment)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // Wraps the pointer as this type when no subclass is registered or none accepted it.
            return new Graphic3d_Texture1Dsegment( val );
		
        }

        public unsafe new static Graphic3d_Texture1Dsegment DownCast( System.IntPtr val )
        {
            // Delegates after reinterpreting the IntPtr; zero yields null.
            return DownCast(( global::Graphic3d_Texture1Dsegment* )val.ToPointer());
        }
    }
}
