/*
 * Wraps a native storage driver as a PCDM_Writer subclass, casting the pointer for the base
 * constructor. DownCast looks up subclasses registered for this type in classTree.subclassMap and
 * lets the first that returns non-null from its reflected DownCast supply the wrapper, falling
 * back to this type. type_descriptor converts Module1.brgb's result with Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class PCDM_StorageDriver : PCDM_Writer
    {
        public unsafe PCDM_StorageDriver(global::PCDM_StorageDriver* instance) : base((global::PCDM_Writer*)instance)
        {
        }
        
        public PCDM_StorageDriver(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brgb());
            }
        }
        
        /// <summary>
        /// Null gives null; the pointer travels to each subclass as a boxed IntPtr, so their IntPtr
        /// overloads are the ones bound.
        /// </summary>
        public unsafe static new PCDM_StorageDriver DownCast(global::PCDM_StorageDriver* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(PCDM_StorageDriver);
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
                        return (PCDM_StorageDriver) downCastResult;
                    }
                }
            }
            
            return new PCDM_StorageDriver(val);
        }
        
        /// <summary>
        /// IntPtr.Zero turns into a null pointer and so returns null.
        /// </summary>
        public unsafe static new PCDM_StorageDriver DownCast(IntPtr val)
        {
            return DownCast((global::PCDM_StorageDriver*) val.ToPointer());
        }
    }
}
