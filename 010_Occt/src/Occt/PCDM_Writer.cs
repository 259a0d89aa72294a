/*
 * Wraps a native writer object on the Standard_Transient base. DownCast asks any subclasses
 * registered for PCDM_Writer in classTree.subclassMap, such as wrappers that list it as their
 * parent, before wrapping the pointer as PCDM_Writer itself. type_descriptor converts
 * Module1.brgc's result with Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class PCDM_Writer : Standard_Transient
    {
        public unsafe PCDM_Writer(global::PCDM_Writer* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public PCDM_Writer(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brgc());
            }
        }
        
        /// <summary>
        /// Null gives null. Subclasses are tried in the map's enumeration order and the first
        /// non-null result from their reflected DownCast is returned.
        /// </summary>
        public unsafe static new PCDM_Writer DownCast(global::PCDM_Writer* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(PCDM_Writer);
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
                        return (PCDM_Writer) downCastResult;
                    }
                }
            }
            
            return new PCDM_Writer(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer and therefore null.
        /// </summary>
        public unsafe static new PCDM_Writer DownCast(IntPtr val)
        {
            return DownCast((global::PCDM_Writer*) val.ToPointer());
        }
    }
}
