/*
 * Managed view of a native MAT2d_Circuit handled through its Standard_Transient base. DownCast
 * builds the most specific registered wrapper for a native pointer. It tries each subclass listed
 * in classTree.subclassMap and falls back to a plain MAT2d_Circuit.
 */
using System;

namespace Occt
{
  public partial class MAT2d_Circuit : Standard_Transient
  {
    /// <summary>
    /// constructor
    /// </summary>
    public unsafe MAT2d_Circuit(global::MAT2d_Circuit* instance)
      : base((global::Standard_Transient*)instance)
    {
    }

    /// <summary>
    /// constructor
    /// </summary>
    public MAT2d_Circuit(NativeHandles.NativeInit.InitMode init)
      : base(init)
    {
    }
    #region Override

    #endregion
    #region Static
    /// <summary>
    /// Converts the native result of Module1.bynl into a Standard_Type through Module1._ToNET.
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bynl());
      }
    }

    /// <summary>
    /// Null in, null out. Otherwise each registered subclass's public static DownCast is called
    /// with the address as an IntPtr, and the first non-null result wins.
    /// </summary>
    public static unsafe MAT2d_Circuit DownCast(global::MAT2d_Circuit* val)
    {
      if (val == null) return null;
      Type t = typeof(MAT2d_Circuit);
      if (classTree.subclassMap.ContainsKey(t))
      {
        foreach (var it in classTree.subclassMap[t])
        {
          object[] par = new object[1];
          IntPtr _ptr = new IntPtr(val);
          par[0] = _ptr;
          // InvokeMember throws if a registered subclass has no public static DownCast accepting
          // the IntPtr.
          var obj = it.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
              null, null, par);
          if (obj != null)
          {
            return (MAT2d_Circuit)obj;
          }
        }
      }
      // Reached when no subclass is registered or every one returned null.
      return new MAT2d_Circuit(val);
    }

    public static unsafe MAT2d_Circuit DownCast(IntPtr val)
    {
      // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
      return DownCast((global::MAT2d_Circuit*)val.ToPointer());
    }
    #endregion
  }
}
