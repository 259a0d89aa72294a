namespace Occt
{

    /// <summary>
    /// Corresponds to C++ class (with virtual methods): Expr_NamedFunction
    /// </summary>
    public class Expr_NamedFunction : global::Occt.Expr_GeneralFunction
    {

        // Instantiate with an existing native instance.
        public unsafe Expr_NamedFunction(global::Expr_NamedFunction* instance)
        : base((global::Expr_GeneralFunction*) instance)
        {
        }

        // To work with classes wihtout a default constructor: (call the default constructor explicitly)
        public Expr_NamedFunction(global::NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                return global::Module1._ToNET(global::Module1.bvjb());
            }
        }

        
        /// <summary>
        /// Returns the most specific registered wrapper for a native pointer, or null when the
        /// pointer is null.
        /// </summary>
        public static unsafe global::Occt.Expr_NamedFunction DownCast(global::Expr_NamedFunction* val)
        {
        // Get the .NET type of the current object; check if other classes extend this class, if so then execute DownCast of those classes.
            if(val == null)
                {
        return null;
                }
            System.Type type = typeof(global::Occt.Expr_NamedFunction);
            // Subclasses listed in the class tree get the first chance, so a derived node is never
            // wrapped as this base type.
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                System.Object result;
                foreach(var subType in global::Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    // Each subclass DownCast is found by reflection and takes the pointer as an
                    // IntPtr, which selects its IntPtr overload.
                    result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new System.Object[] {new System.IntPtr(val)});
                    // A subclass returns null when the pointer is null, so only a non-null result
                    // ends the search.
                    if(result != null)
                    {
                       return (global::Occt.Expr_NamedFunction)result;
                     }
                 }
            }
            // No registered subclass produced a wrapper, so the pointer is wrapped as this exact
            // type.
            return new Expr_NamedFunction(val);
        }
       
        // Explicit IntPtr cast method:
        public static unsafe global::Occt.Expr_NamedFunction DownCast(global::System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::Expr_NamedFunction*)val.ToPointer());
        }

    } // class Expr_NamedFunction

} // namespace Occt
