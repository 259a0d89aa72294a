namespace Occt
{

    /// <summary>
    /// Corresponds to C++ class (with virtual methods): Product
    /// </summary>
    public unsafe class Product : global::Occt.Expr_PolyExpression
    {

        // Instantiate with an existing native instance.
        public Product(global::Expr_Product* instance)
        : base((global::Expr_PolyExpression*) instance)
        {
        }

        // To work with classes wihtout a default constructor: (call the default constructor explicitly)
        public Product(global::NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                return global::Module1._ToNET(global::Module1.bvjl());
            }
        }

        
        /// <summary>
        /// Returns the most specific registered wrapper for a native product, or null when the
        /// pointer is null.
        /// </summary>
        public static unsafe global::Occt.Product DownCast(global::Expr_Product* val)
        {
        // Get the .NET type of the current object; check if other classes extend this class, if so then execute DownCast of those classes.
            if(val == null)
                {
        return null;
                }
            System.Type type = typeof(global::Occt.Product);
            // The class tree is keyed by this wrapper type, Product, not by the native type name.
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                System.Object result;
                foreach(var subType in global::Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    // Each subclass DownCast is found by reflection and takes the pointer as an
                    // IntPtr, which selects its IntPtr overload.
                    result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new System.Object[] {new System.IntPtr(val)});
                    // Only a non-null result ends the search over subclasses.
                    if(result != null)
                    {
                       return (global::Occt.Product)result;
                     }
                 }
            }
            // No registered subclass produced a wrapper, so the pointer is wrapped as this exact
            // type.
            return new Product(val);
        }
       
        // Explicit IntPtr cast method:
        public static unsafe global::Occt.Product DownCast(global::System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::Expr_Product*)val.ToPointer());
        }

    } // class Product

} // namespace Occt
