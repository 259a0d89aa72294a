namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// General purpose class of graphic functions uses a rectangular screen of 2000x2000 pixels.
  /// </summary>
  public unsafe class Draw {
    
    /// <summary>
    /// General purpose class of graphic functions uses a rectangular screen of 2000x2000 pixels.
    /// </summary>
    public Draw() {
    }
  }
}
