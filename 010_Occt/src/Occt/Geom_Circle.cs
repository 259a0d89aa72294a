/*
 * Wraps a native circle curve by handing its pointer to the Geom_Conic base, which supplies the
 * axis and position, and finds wrappers for raw pointers through DownCast.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class Geom_Circle : Geom_Conic
    {
        
        public Geom_Circle(global::Geom_Circle* instance) : 
                base(((global::Geom_Conic*)(instance)))
        {
        }
        
        public Geom_Circle(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqni());
            }
        }
        
        /// <summary>
        /// Returns null for null. Otherwise each subclass type registered under Geom_Circle has its
        /// public static DownCast called through reflection, with the pointer as an IntPtr. The
        /// first non-null result is returned, and a new Geom_Circle wrapper is built only when none
        /// answers.
        /// </summary>
        public static new Geom_Circle DownCast(global::Geom_Circle* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(Geom_Circle);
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
                        return ((Geom_Circle)(_result));
                    }
                }
            }
            return new Geom_Circle(val);
        }
        
        /// <summary>
        /// Converts the IntPtr to a typed pointer, so IntPtr.Zero leads to null.
        /// </summary>
        public static new Geom_Circle DownCast(global::System.IntPtr val)
        {
            return Geom_Circle.DownCast(((global::Geom_Circle*)(val.ToPointer())));
        }
    }
}
