/*
 * Wraps a native filter pointer in a managed object and finds the most specific registered managed
 * wrapper for a given native pointer. The pointer constructor hands the pointer to the base as a
 * SelectMgr_Filter pointer. DownCast checks the shared subclass map in
 * Standard_Transient.classTree before it falls back to this class.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class AIS_BadEdgeFilter : SelectMgr_Filter
    {
        
        public AIS_BadEdgeFilter(global::AIS_BadEdgeFilter* instance) : 
                base(((global::SelectMgr_Filter*)(instance)))
        {
        }
        
        public AIS_BadEdgeFilter(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqmu());
            }
        }
        
        /// <summary>
        /// Returns null for a null pointer. Otherwise each registered subclass type gets a
        /// reflective call to its public static DownCast, with the pointer boxed as an IntPtr. The
        /// first non-null result is returned, so the order of types in the map entry decides which
        /// wrapper is chosen.
        /// </summary>
        public static new AIS_BadEdgeFilter DownCast(global::AIS_BadEdgeFilter* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_BadEdgeFilter);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                IntPtr _ptrArg;
                foreach(System.Type enumType in Standard_Transient.classTree.subclassMap[_type])
                {
                    _args = new object[1];
                    _ptrArg = new System.IntPtr(val);
                    _args[0] = _ptrArg;
                    _result = enumType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, _args);
                    if ((_result != null))
                    {
                        return ((AIS_BadEdgeFilter)(_result));
                    }
                }
            }
            return new AIS_BadEdgeFilter(val);
        }
        
        public static new AIS_BadEdgeFilter DownCast(global::System.IntPtr val)
        {
            return AIS_BadEdgeFilter.DownCast(((global::AIS_BadEdgeFilter*)(val.ToPointer())));
        }
    }
}
