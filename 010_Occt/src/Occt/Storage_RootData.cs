/*
 * Managed wrapper for a native Storage_RootData derived from Standard_Transient. DownCast handles
 * a null pointer by returning null. For any other pointer it asks each subclass registered under
 * Storage_RootData in the shared class tree to convert it, through a reflective call to that
 * subclass's static DownCast. It returns the first non-null result and otherwise wraps the pointer
 * as Storage_RootData.
 */
using System;

using System.Security;
using System.Runtime.ExceptionServices;
namespace Occt{
/// <summary>
/// DownCast可用于子类中将基类指针向下类型转换为子类引用
/// </summary>
public class Storage_RootData : Standard_Transient
{
    /// <summary>
    /// The typed pointer is reinterpreted as its Standard_Transient base for the inherited
    /// constructor.
    /// </summary>
    public unsafe Storage_RootData(global::Storage_RootData* instance)
        : base((global::Standard_Transient*)instance)
    {
    }

    public Storage_RootData(NativeHandles.NativeInit.InitMode init)
        : base(init)
    {
    }

    public static new unsafe Standard_Type type_descriptor
    {
        get
        {
            return (Standard_Type)Module1._ToNET(Module1.Storage_RootData_get_type_descriptor());
        }
    }
    
    public static new unsafe Storage_RootData DownCast(global::Storage_RootData* val)
    {
        if (val == null)
        {
            return null;
        }
        var type = typeof(Storage_RootData);
        if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
        {
            foreach (var item in Standard_Transient.classTree.subclassMap[type])
            {
                // A subclass that returns null lets the search move on to the next registered
                // type.
                var result = item.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public 
                    | System.Reflection.BindingFlags.Static, 
                    null, null, new object[]{(IntPtr)val});
                if (result != null)
                {
                    return (Storage_RootData)result;
                }
            }
        }
        return new Storage_RootData(val);
    }
    
    public static new unsafe Storage_RootData DownCast(IntPtr val)
    {
        // The address is retyped directly, with no adjustment, before the registry walk.
        return DownCast((global::Storage_RootData*)val.ToPointer());
    }
}
}
