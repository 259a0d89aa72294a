/*
 * Gives the native regularity filter a managed wrapper that shares its native pointer with the
 * SelectMgr_Filter base, and picks a subclass wrapper when one is registered. DownCast is the
 * entry point: the IntPtr overload funnels into the pointer overload, which walks the subclass
 * map.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class AIS_C0RegularityFilter : SelectMgr_Filter
    {
        
        public AIS_C0RegularityFilter(global::AIS_C0RegularityFilter* instance) : 
                base(((global::SelectMgr_Filter*)(instance)))
        {
        }
        
        public AIS_C0RegularityFilter(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqmx());
            }
        }
        
        /// <summary>
        /// Null yields null. Otherwise each type listed under this class in the subclass map is
        /// asked, by reflection, for its IntPtr DownCast. The first non-null answer is cast back
        /// and returned; if none answers, a plain wrapper of this class is made.
        /// </summary>
        public static new AIS_C0RegularityFilter DownCast(global::AIS_C0RegularityFilter* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_C0RegularityFilter);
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
                        return ((AIS_C0RegularityFilter)(_result));
                    }
                }
            }
            return new AIS_C0RegularityFilter(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer here, so this returns null for it.
        /// </summary>
        public static new AIS_C0RegularityFilter DownCast(global::System.IntPtr val)
        {
            return AIS_C0RegularityFilter.DownCast(((global::AIS_C0RegularityFilter*)(val.ToPointer())));
        }
    }
}
