/*
 * Provides pointer helpers for Extrema_ExtPExtS and a Standard_Transient-based wrapper for
 * Extrema_ExtPRevS. The DownCast method of that wrapper returns the most specific managed type it
 * can find. It looks up the subclasses registered in classTree.subclassMap and calls each one's
 * public static DownCast through reflection. The first non-null result is returned. If nothing
 * matches, it wraps the pointer as a plain Extrema_ExtPRevS.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt;

public partial class Extrema_ExtPExtS : NativeExtSolidObject
{
  public static unsafe global::Extrema_ExtPExtS* To(IntPtr instancePtr)
  {
    if (instancePtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPExtS*)(void*)instancePtr;
  }

  /// <summary>
  /// Returns null for a zero address. Otherwise it wraps the address with the ownership given by
  /// the caller.
  /// </summary>
  public static unsafe Extrema_ExtPExtS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPExtS((global::Extrema_ExtPExtS*)(void*)instance, deleteOnFinalize);
  }

  public static unsafe Extrema_ExtPExtS Cast(IntPtr instance)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPExtS((global::Extrema_ExtPExtS*)(void*)instance);
  }
}
public class Extrema_ExtPRevS : Standard_Transient
{
  /// <summary>
  /// Re-evaluated on every access, by converting the result of Module1.bvkq through Module1._ToNET.
  /// </summary>
  public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.bvkq());

  public unsafe Extrema_ExtPRevS(global::Extrema_ExtPRevS* instance)
    : base((global::Standard_Transient*)instance)
  {
  }

  public Extrema_ExtPRevS(NativeInit.InitMode init)
    : base(init)
  {
  }

  /// <summary>
  /// A null pointer gives null. For registered subclasses [A, B], if A.DownCast returns null and
  /// B.DownCast returns an object, B's object is returned.
  /// </summary>
  public static unsafe Extrema_ExtPRevS DownCast(global::Extrema_ExtPRevS* val)
  {
    if (val == null)
    {
      return null;
    }
    object obj = null;
    Type key = typeof(Extrema_ExtPRevS);
    if (classTree.subclassMap.ContainsKey(key))
    {
      using (List<Type>.Enumerator enumerator = classTree.subclassMap[key].GetEnumerator())
      {
        if (enumerator.MoveNext())
        {
          Type current = enumerator.Current;
          object[] args = new object[1] { new IntPtr(val) };
          // Each subclass is called with the address boxed as IntPtr. The loop moves to the next
          // subclass only while the result is null.
          for (obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null, args); obj == null; obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null, args))
          {
            if (!enumerator.MoveNext())
            {
              return new Extrema_ExtPRevS(val);
            }
            current = enumerator.Current;
          }
          // The cast throws InvalidCastException if a subclass DownCast returns an object that is
          // not an Extrema_ExtPRevS.
          return (Extrema_ExtPRevS)obj;
        }
      }
    }
    // Reached when the type has no entry in the map or its list is empty.
    return new Extrema_ExtPRevS(val);
  }

  /// <summary>
  /// A zero IntPtr becomes a null pointer, so this overload returns null.
  /// </summary>
  public static unsafe Extrema_ExtPRevS DownCast(IntPtr val)
  {
    return DownCast((global::Extrema_ExtPRevS*)(void*)val);
  }
}
