/*
 * Wraps a native reader object on the Standard_Transient base and exposes its status. DownCast
 * tries the subclasses registered for PCDM_Reader in classTree.subclassMap, each through its own
 * DownCast found by reflection, before wrapping the pointer as a plain PCDM_Reader.
 * type_descriptor converts Module1.brge's result with Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class PCDM_Reader : Standard_Transient
    {
        public unsafe PCDM_Reader(global::PCDM_Reader* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public PCDM_Reader(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brge());
            }
        }
        
        /// <summary>
        /// Null returns null. Otherwise the first subclass whose DownCast(IntPtr) returns non-null
        /// supplies the wrapper; otherwise this type wraps the pointer.
        /// </summary>
        public unsafe static new PCDM_Reader DownCast(global::PCDM_Reader* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(PCDM_Reader);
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
                        return (PCDM_Reader) downCastResult;
                    }
                }
            }
            
            return new PCDM_Reader(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer and therefore a null result.
        /// </summary>
        public unsafe static new PCDM_Reader DownCast(IntPtr val)
        {
            return DownCast((global::PCDM_Reader*) val.ToPointer());
        }
        
        public unsafe PCDM_ReaderStatus Status
        {
            get
            {
                // Reads an int at byte offset 8 of the native object on each access, with no
                // native call, and casts it to PCDM_ReaderStatus; a value outside the enum's
                // members is still returned as that cast.
                var __ret = *(int*)((byte*)this.Transient + 8);
                GC.KeepAlive(this);
                return (PCDM_ReaderStatus)__ret;
            }
        }
    }
}
