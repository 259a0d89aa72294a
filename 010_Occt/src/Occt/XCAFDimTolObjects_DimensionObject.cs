/*
 * Wraps a native dimension object as a Standard_Transient subclass and resolves a raw pointer to
 * the most specific registered managed wrapper. DownCast first asks each subclass listed for this
 * type in Standard_Transient.classTree.subclassMap to wrap the pointer. If none does, it falls
 * back to a plain wrapper of this type.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using NativeHandles;
    
    
    public unsafe class XCAFDimTolObjects_DimensionObject : Standard_Transient
    {
        /// <summary>
        /// The native pointer is cast to the base type so Standard_Transient holds it.
        /// </summary>
        public XCAFDimTolObjects_DimensionObject(global::XCAFDimTolObjects_DimensionObject* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public XCAFDimTolObjects_DimensionObject(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                Occt.Standard_Type __result0;
                // Calls Module1.cdlt and converts the result on every get, with no caching here.
                __result0 = Module1._ToNET(Module1.cdlt());
                return __result0;
            }
        }
        
        public static XCAFDimTolObjects_DimensionObject DownCast(global::XCAFDimTolObjects_DimensionObject* val)
        {
            if ((val == null))
            {
                return null;
            }
            object ret;
            object[] param;
            Type t = typeof(XCAFDimTolObjects_DimensionObject);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr native = new IntPtr(((void*)(val)));
                    param[0] = native;
                    // Each subclass's public static DownCast is invoked by reflection with the
                    // pointer boxed as an IntPtr. The first non-null result is returned, so list
                    // order decides.
                    ret = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, param);
                    if ((ret != null))
                    {
                        return ((XCAFDimTolObjects_DimensionObject)(ret));
                    }
                }
            }
            // Reached when this type has no entry in the map or every subclass returned null.
            return new XCAFDimTolObjects_DimensionObject(val);
        }
        
        public static XCAFDimTolObjects_DimensionObject DownCast(IntPtr val)
        {
            Occt.XCAFDimTolObjects_DimensionObject ret;
            // IntPtr.Zero becomes a null pointer, so the other overload returns null.
            ret = Occt.XCAFDimTolObjects_DimensionObject.DownCast(((global::XCAFDimTolObjects_DimensionObject*)(val.ToPointer())));
            return ret;
        }
    }
}
