/*
 * Managed wrapper for a native Storage_HPArray derived from Standard_Transient. DownCast resolves
 * a pointer to the most specific registered managed type through the shared class tree and falls
 * back to a Storage_HPArray wrapper. Unlike the typed overload, the IntPtr overload shifts the
 * address before resolving it.
 */
using System;

using System.Security;
using System.Runtime.ExceptionServices;
namespace Occt{
/// <summary>
/// DownCast可用于子类中将基类指针向下类型转换为子类引用
/// </summary>
public partial class Storage_HPArray : Standard_Transient
{
    public Storage_HPArray(NativeHandles.NativeInit.InitMode init)
        : base(init)
    {
    }

    public static new unsafe Standard_Type type_descriptor
    {
        get
        {
            return (Standard_Type)Module1._ToNET(Module1.Storage_HPArray_get_type_descriptor());
        }
    }
    
    public static new unsafe Storage_HPArray DownCast(global::Storage_HPArray* val)
    {
        if (val == null)
        {
            return null;
        }
        var type = typeof(Storage_HPArray);
        if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
        {
            // Candidates are tried in the order the map stores them, and the first non-null
            // wrapper ends the search.
            foreach (var item in Standard_Transient.classTree.subclassMap[type])
            {
                var result = item.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public 
                    | System.Reflection.BindingFlags.Static, 
                    null, null, new object[]{(IntPtr)val});
                if (result != null)
                {
                    return (Storage_HPArray)result;
                }
            }
        }
        // Reached when no subclass is registered for this type or none produced a wrapper.
        return new Storage_HPArray(val);
    }
    
    public static new unsafe Storage_HPArray DownCast(IntPtr val)
    {
        var ptr = val.ToPointer();
        // A non-null address is moved back by 0x14 bytes before use, for example 0x1014 becomes
        // 0x1000; a null pointer stays null and gives a null result.
        return DownCast((global::Storage_HPArray*)(ptr == null ? ptr : (byte*)ptr - 0x14));
    }
}
}
