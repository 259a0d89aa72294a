/*
 * Wraps a native camera-frustum interactive object by passing its pointer to the
 * AIS_InteractiveObject base, and adds a reflective DownCast plus a two-value selection-mode enum.
 * DownCast prefers a registered subclass wrapper and otherwise builds one of this class.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class AIS_CameraFrustum : AIS_InteractiveObject
    {
        
        public AIS_CameraFrustum(global::AIS_CameraFrustum* instance) : 
                base(((global::AIS_InteractiveObject*)(instance)))
        {
        }
        
        public AIS_CameraFrustum(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqna());
            }
        }
        
        /// <summary>
        /// For a non-null pointer, each subclass type registered for this class has its static
        /// DownCast invoked with the pointer as an IntPtr. The loop stops at the first non-null
        /// result, so registration order matters.
        /// </summary>
        public static new AIS_CameraFrustum DownCast(global::AIS_CameraFrustum* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_CameraFrustum);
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
                        return ((AIS_CameraFrustum)(_result));
                    }
                }
            }
            return new AIS_CameraFrustum(val);
        }
        
        public static new AIS_CameraFrustum DownCast(global::System.IntPtr val)
        {
            return AIS_CameraFrustum.DownCast(((global::AIS_CameraFrustum*)(val.ToPointer())));
        }
        
        /// <summary>
        /// The members carry explicit values 0 and 1, so their integer codes stay fixed even if the
        /// members are reordered.
        /// </summary>
        public enum SelectionMode
        {
            
            SelectionMode_Edges = 0,
            
            SelectionMode_Volume = 1,
        }
    }
}
