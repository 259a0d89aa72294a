/*
 * Holds two managed wrappers for native axis presentations, AIS_Axis and AISX_Axis, both deriving
 * from AIS_InteractiveObject. Each maps a native pointer to a wrapper through DownCast, which lets
 * subclass wrappers registered in the shared class tree claim the pointer before wrapping it
 * directly. AISX_Axis also defines a Mode enum naming the integer display modes 0 to 2, and
 * SetDisplayMode stores the chosen mode's number in the inherited DisplayMode property.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Presentation of 3D axis.
    /// </summary>
    public unsafe class AIS_Axis : AIS_InteractiveObject
    {
        public AIS_Axis(global::AIS_Axis* instance): base((global::AIS_InteractiveObject*)instance){}
        public AIS_Axis(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_Axis_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_Axis DownCast(global::AIS_Axis* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_Axis); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_Axis)managedObject;
              }
            }
            return new AIS_Axis(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_Axis DownCast(IntPtr val) {return DownCast((global::AIS_Axis*)val.ToPointer());}
    }
    /// <summary>
    /// Sealed wrapper for the native AISX_Axis type, declared beside AIS_Axis but derived directly
    /// from AIS_InteractiveObject rather than from AIS_Axis.
    /// </summary>
    public sealed unsafe class AISX_Axis : AIS_InteractiveObject
    {
        /// <summary>
        /// Display Mode
        /// 0 - The line is slightly shortened. There are no extremities (knob or arrow).
        /// 1 - The line is slightly shortened. There is an arrow at the line extremity (default behaviour).
        /// 2 - The line is slightly shortened. There is a knob (sphere) at the line extremity.
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// These numbers are cast straight to int by SetDisplayMode, so changing a value
            /// changes which display mode is requested.
            /// </summary>
            Headless = 0,
            Arrow = 1,
            Knob = 2
        }
        public AISX_Axis(global::AISX_Axis* instance): base((global::AIS_InteractiveObject*)instance){}
        public AISX_Axis(NativeHandles.NativeInit.InitMode init): base(init){}
        /// <summary>
        /// Reads the native AISX_Axis descriptor through Module1 each time the property is
        /// accessed.
        /// </summary>
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AISX_Axis_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Axis DownCast(global::AISX_Axis* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AISX_Axis); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Subclasses are looked up by the managed AISX_Axis type, so entries made for
              // AIS_Axis do not apply here.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AISX_Axis)managedObject;
              }
            }
            return new AISX_Axis(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Axis DownCast(IntPtr val) {return DownCast((global::AISX_Axis*)val.ToPointer());}
        /// <summary>
        /// For example, SetDisplayMode(AISX_Axis.Mode.Knob) assigns 2 to DisplayMode, the knob
        /// variant in the enum's comment.
        /// </summary>
        public void SetDisplayMode(AISX_Axis.Mode mode)
        {
            DisplayMode = (int)mode;
        }
    }
}
