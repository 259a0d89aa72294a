/*
 * Wraps a native geometric tolerance object as a Standard_Transient subclass and maps a raw
 * pointer to the most specific registered wrapper. DownCast offers the pointer to each subclass
 * listed for this type in Standard_Transient.classTree.subclassMap. Only when none accepts it does
 * DownCast build a plain wrapper of this type.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using NativeHandles;
    
    
    public unsafe class XCAFDimTolObjects_GeomToleranceObject : Standard_Transient
    {
        /// <summary>
        /// The pointer is cast to the base native type for the Standard_Transient constructor.
        /// </summary>
        public XCAFDimTolObjects_GeomToleranceObject(global::XCAFDimTolObjects_GeomToleranceObject* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public XCAFDimTolObjects_GeomToleranceObject(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                Occt.Standard_Type __result0;
                // Module1.cdlv is called and converted on every get, with nothing cached here.
                __result0 = Module1._ToNET(Module1.cdlv());
                return __result0;
            }
        }
        
        public static XCAFDimTolObjects_GeomToleranceObject DownCast(global::XCAFDimTolObjects_GeomToleranceObject* val)
        {
            if ((val == null))
            {
                return null;
            }
            object ret;
            object[] param;
            Type t = typeof(XCAFDimTolObjects_GeomToleranceObject);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr native = new IntPtr(((void*)(val)));
                    param[0] = native;
                    // Each listed subclass's public static DownCast is called by reflection with
                    // the pointer as an IntPtr. The first non-null result is returned, so list
                    // order decides which subclass wins.
                    ret = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, param);
                    if ((ret != null))
                    {
                        return ((XCAFDimTolObjects_GeomToleranceObject)(ret));
                    }
                }
            }
            // Reached when the map has no entry for this type or every subclass returned null.
            return new XCAFDimTolObjects_GeomToleranceObject(val);
        }
        
        public static XCAFDimTolObjects_GeomToleranceObject DownCast(IntPtr val)
        {
            Occt.XCAFDimTolObjects_GeomToleranceObject ret;
            // IntPtr.Zero turns into a null pointer, so the other overload returns null.
            ret = Occt.XCAFDimTolObjects_GeomToleranceObject.DownCast(((global::XCAFDimTolObjects_GeomToleranceObject*)(val.ToPointer())));
            return ret;
        }
    }
}
