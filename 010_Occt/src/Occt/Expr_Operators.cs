namespace Occt
{

    // Corresponds to C++ class: Expr_Operators
    public class Expr_Operators { // class Expr_Operators
        /// <summary>
        /// Holds no native instance, so nothing here needs to be freed.
        /// </summary>
        public Expr_Operators() 
{
        }
    } // class Expr_Operators

} // namespace Occt
