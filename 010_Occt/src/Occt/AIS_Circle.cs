/*
 * Wraps a native circle interactive object and finds managed wrappers for raw pointers through
 * DownCast, which tries registered subclass wrappers first and otherwise wraps the pointer as this
 * class.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class AIS_Circle : AIS_InteractiveObject
    {
        
        public AIS_Circle(global::AIS_Circle* instance) : 
                base(((global::AIS_InteractiveObject*)(instance)))
        {
        }
        
        public AIS_Circle(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqnd());
            }
        }
        
        /// <summary>
        /// A null pointer returns null at once. Each subclass type mapped to this class is asked by
        /// reflection for its IntPtr DownCast, and the first non-null result is returned cast to
        /// this class.
        /// </summary>
        public static new AIS_Circle DownCast(global::AIS_Circle* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_Circle);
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
                        return ((AIS_Circle)(_result));
                    }
                }
            }
            return new AIS_Circle(val);
        }
        
        /// <summary>
        /// Reinterprets the IntPtr as a typed pointer, so IntPtr.Zero yields null.
        /// </summary>
        public static new AIS_Circle DownCast(global::System.IntPtr val)
        {
            return AIS_Circle.DownCast(((global::AIS_Circle*)(val.ToPointer())));
        }
    }
}
