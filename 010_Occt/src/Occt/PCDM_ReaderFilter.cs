/*
 * Wraps a native reader-filter object on the Standard_Transient base and declares its AppendMode
 * values. DownCast asks the subclasses listed in classTree.subclassMap for PCDM_ReaderFilter
 * first, invoking each one's DownCast by reflection, and otherwise builds a plain
 * PCDM_ReaderFilter. type_descriptor is Module1.brgg's result converted by Module1._ToNET.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class PCDM_ReaderFilter : Standard_Transient
    {
        public unsafe PCDM_ReaderFilter(global::PCDM_ReaderFilter* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        /// <summary>
        /// Members carry the implicit values 0, 1 and 2 in declaration order; nothing in this class
        /// converts them.
        /// </summary>
        public enum AppendMode
        {
            AppendMode_Forbid,
            AppendMode_Protect,
            AppendMode_Overwrite,
        }
        
        public PCDM_ReaderFilter(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brgg());
            }
        }
        
        /// <summary>
        /// A null pointer gives null. The pointer is boxed as IntPtr for each registered subclass's
        /// DownCast, and the first non-null result is returned before falling back to this type.
        /// </summary>
        public unsafe static new PCDM_ReaderFilter DownCast(global::PCDM_ReaderFilter* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(PCDM_ReaderFilter);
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
                        return (PCDM_ReaderFilter) downCastResult;
                    }
                }
            }
            
            return new PCDM_ReaderFilter(val);
        }
        
        /// <summary>
        /// IntPtr.Zero turns into a null pointer and so into a null result.
        /// </summary>
        public unsafe static new PCDM_ReaderFilter DownCast(IntPtr val)
        {
            return DownCast((global::PCDM_ReaderFilter*) val.ToPointer());
        }
    }
}
