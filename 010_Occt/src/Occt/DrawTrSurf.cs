/*
 * Declares an empty class whose only member is a do-nothing constructor.
 */
namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  public unsafe class DrawTrSurf {
    
    public DrawTrSurf() {
    }
  }
}
