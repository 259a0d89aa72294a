namespace Occt {
  
  public class TopTools {
    
    /// <summary>
    /// Method TopTools::Dummy.
    /// </summary>
    public static void Dummy(int I) {
      // This passes the argument straight to the native call and returns nothing.
      UnsafeNativeMethods.TopTools_Dummy(I);
    }
  }
}
