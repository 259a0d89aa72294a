/*
 * Wraps a native Storage_Data object on the Standard_Transient base. DownCast gives the subclasses
 * registered in classTree.subclassMap the first chance to wrap the pointer, through their DownCast
 * methods called by reflection, then falls back to a plain Storage_Data. type_descriptor converts
 * Module1.brgf's result with Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class Storage_Data : Standard_Transient
    {
        public unsafe Storage_Data(global::Storage_Data* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Storage_Data(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brgf());
            }
        }
        
        /// <summary>
        /// Null returns null. Each subclass receives the pointer as a boxed IntPtr, and the first
        /// non-null result ends the search.
        /// </summary>
        public unsafe static new Storage_Data DownCast(global::Storage_Data* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(Storage_Data);
            if (classTree.subclassMap.ContainsKey(latestType))
            {
                foreach (var type in classTree.subclassMap[latestType])
                {
                    methodParamValues = new object[] {(IntPtr) val};
                    downCastResult = type
                      .InvokeMember("DownCast",
                                    BindingFlags.Public
                                    | BindingFlags.Static
                                    | BindingFlags.InvokeMethod,
                                    null,
                                    null,
                                    methodParamValues);
                    
                    if (downCastResult != null)
                    {
                        return (Storage_Data) downCastResult;
                    }
                }
            }
            
            return new Storage_Data(val);
        }
        
        /// <summary>
        /// IntPtr.Zero maps to a null pointer and yields null.
        /// </summary>
        public unsafe static new Storage_Data DownCast(IntPtr val)
        {
            return DownCast((global::Storage_Data*) val.ToPointer());
        }
    }
}
