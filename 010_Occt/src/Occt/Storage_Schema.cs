/*
 * Managed wrapper for a native Storage_Schema derived from Standard_Transient. DownCast maps a
 * native pointer to a managed object. Null stays null; otherwise the subclasses registered for
 * Storage_Schema in the shared class tree are tried one by one through their static DownCast,
 * called by reflection. The first non-null wrapper is returned, and if none answers a plain
 * Storage_Schema wraps the pointer.
 */
using System;

using System.Security;
using System.Runtime.ExceptionServices;
namespace Occt{
/// <summary>
/// DownCast可用于子类中将基类指针向下类型转换为子类引用
/// </summary>
public class Storage_Schema : Standard_Transient
{
    public unsafe Storage_Schema(global::Storage_Schema* instance)
        : base((global::Standard_Transient*)instance)
    {
    }

    public Storage_Schema(NativeHandles.NativeInit.InitMode init)
        : base(init)
    {
    }

    public static new unsafe Standard_Type type_descriptor
    {
        get
        {
            // Asks the native side for the type descriptor and converts it to a managed
            // Standard_Type.
            return (Standard_Type)Module1._ToNET(Module1.Storage_Schema_get_type_descriptor());
        }
    }
    
    public static new unsafe Storage_Schema DownCast(global::Storage_Schema* val)
    {
        if (val == null)
        {
            return null;
        }
        var type = typeof(Storage_Schema);
        if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
        {
            foreach (var item in Standard_Transient.classTree.subclassMap[type])
            {
                // The argument is the pointer as an IntPtr, matching the IntPtr overload every
                // generated DownCast exposes.
                var result = item.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public 
                    | System.Reflection.BindingFlags.Static, 
                    null, null, new object[]{(IntPtr)val});
                if (result != null)
                {
                    return (Storage_Schema)result;
                }
            }
        }
        // Fallback when the class tree has no subclass for this type or none accepted the pointer.
        return new Storage_Schema(val);
    }
    
    public static new unsafe Storage_Schema DownCast(IntPtr val)
    {
        return DownCast((global::Storage_Schema*)val.ToPointer());
    }
}
}
