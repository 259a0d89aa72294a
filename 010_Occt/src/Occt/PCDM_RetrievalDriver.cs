/*
 * Wraps a native retrieval driver as a PCDM_Reader subclass, so it inherits that wrapper's Status
 * read. DownCast first offers the pointer to subclasses registered for this type in
 * classTree.subclassMap, through their DownCast methods called by reflection, and otherwise wraps
 * it directly. type_descriptor converts Module1.brgd's result with Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class PCDM_RetrievalDriver : PCDM_Reader
    {
        public unsafe PCDM_RetrievalDriver(global::PCDM_RetrievalDriver* instance) : base((global::PCDM_Reader*)instance)
        {
        }
        
        public PCDM_RetrievalDriver(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brgd());
            }
        }
        
        /// <summary>
        /// Null returns null. The first registered subclass whose DownCast(IntPtr) gives non-null
        /// wins; with none, a plain PCDM_RetrievalDriver is built.
        /// </summary>
        public unsafe static new PCDM_RetrievalDriver DownCast(global::PCDM_RetrievalDriver* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(PCDM_RetrievalDriver);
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
                        return (PCDM_RetrievalDriver) downCastResult;
                    }
                }
            }
            
            return new PCDM_RetrievalDriver(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which yields null.
        /// </summary>
        public unsafe static new PCDM_RetrievalDriver DownCast(IntPtr val)
        {
            return DownCast((global::PCDM_RetrievalDriver*) val.ToPointer());
        }
    }
}
