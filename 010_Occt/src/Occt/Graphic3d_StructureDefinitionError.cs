/*
 * Wraps native Graphic3d_StructureDefinitionError pointers on top of the Standard_OutOfRange
 * wrapper, and DownCast resolves a pointer to the most specific wrapper registered in
 * Standard_Transient.classTree.
 */
namespace Occt
{
    public class Graphic3d_StructureDefinitionError : Standard_OutOfRange
    {
        public unsafe Graphic3d_StructureDefinitionError( global::Graphic3d_StructureDefinitionError* instance ) : base(( global::Standard_OutOfRange* )instance)
        {
        }

        public Graphic3d_StructureDefinitionError(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Obtains the Standard_Type by passing Module1.bdvp's result through
                // Module1._ToNET.
                return Module1._ToNET(Module1.bdvp());
            }
        }

        public unsafe static new Graphic3d_StructureDefinitionError DownCast( global::Graphic3d_StructureDefinitionError* val )
        {
            // Null pointers return null before any reflection happens.
            if ( val == null )
            {
                return null;
            }
            object retobj;		
            System.Type t = typeof(Graphic3d_StructureDefinitionError);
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
                        // Every subclass registered for this type is tried in list order via
                        // reflection on its IntPtr DownCast; if the first one recognises the
                        // pointer, its wrapper is returned and the rest are skipped.
                        retobj = d.InvokeMember( "DownCast",	System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,	null,	null,	args );
                        if(retobj != null) 
                            return (Graphic3d_StructureDefinitionError)retobj;
                    }
                    while (it.MoveNext());
                }
            }
            // With no map entry or only null replies, the pointer is wrapped as this type.
            return new Graphic3d_StructureDefinitionError( val );
		
        }

        public unsafe new static Graphic3d_StructureDefinitionError DownCast( System.IntPtr val )
        {
            // Zero becomes a null pointer, which the overload turns into null.
            return DownCast(( global::Graphic3d_StructureDefinitionError* )val.ToPointer());
        }
    }
}
