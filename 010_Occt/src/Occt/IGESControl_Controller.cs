/*
 * Wraps the native IGESControl_Controller as an XSControl_Controller. It provides a type
 * descriptor, reflective downcasting and a static Init call that forwards to Module1.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using NativeHandles;

  public unsafe class IGESControl_Controller : XSControl_Controller
  {
    public IGESControl_Controller(global::IGESControl_Controller* instance) : base((global::XSControl_Controller*)instance) { }

    public IGESControl_Controller(NativeInit.InitMode init) : base((init)) { }
    /// <summary>
    /// Computed again on each read, by converting the result of bxxi with _ToNET.
    /// </summary>
    public static Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bxxi());
      }
    }

    /// <summary>
    /// A null pointer gives null. Otherwise each type registered under this class in
    /// classTree.subclassMap has its public static DownCast invoked through reflection with the
    /// pointer as an IntPtr. The first non-null result is returned, so a registered subclass
    /// wrapper takes priority over the plain controller.
    /// </summary>
    public static IGESControl_Controller DownCast(global::IGESControl_Controller* val)
    {
      if (val == (global::IGESControl_Controller*)0)
        return null;
      object result;
      System.Type callType = typeof(IGESControl_Controller);
      if (Standard_Transient.classTree.subclassMap.ContainsKey(callType))
      {
        foreach (var type in Standard_Transient.classTree.subclassMap[callType])
        {
          object[] pr = new object[1];
          IntPtr pr1 = new IntPtr(val);
          pr[0] = pr1;
          result = type.InvokeMember("DownCast",
                   System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                   null, null, pr);
          if (result != null)
            return (IGESControl_Controller)result;
        }
      }
      // No registered subclass produced a result, so the pointer is wrapped as the plain
      // controller type.
      return new IGESControl_Controller(val);
    }

    public static IGESControl_Controller DownCast(IntPtr val)
    {
      // No zero check is needed here: IntPtr.Zero becomes a null pointer and the other overload
      // returns null.
      return IGESControl_Controller.DownCast((global::IGESControl_Controller*)val.ToPointer());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Init()
    {
      // Returns the result of bxii unchanged.
      return (Module1.bxii());
    }
  }
}
