using System;
using System.Linq;

namespace Occt
{
    /// <summary>
    /// Abstract Class for animation process
    /// </summary>
    public unsafe partial class AIS_Animation : Standard_Transient
    {
        /// <summary>
        /// The pointer is cast to the base native type. Subclass wrappers pass their own pointer
        /// through here.
        /// </summary>
        public AIS_Animation(global::AIS_Animation* instance): base((global::Standard_Transient*)instance){}
        public AIS_Animation(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_Animation_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_Animation DownCast(global::AIS_Animation* val)
        {
            // Null in gives null out, before any reflection.
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_Animation); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Registered subclasses, such as camera or object animations when registered, are
              // tried first and in order.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  // The IntPtr argument makes reflection choose the IntPtr DownCast overload.
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_Animation)managedObject;
              }
            }
            // This is the fallback when no subclass matched, so the result is the abstract base
            // wrapper.
            return new AIS_Animation(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_Animation DownCast(IntPtr val) {return DownCast((global::AIS_Animation*)val.ToPointer());}
        /// <summary>
        /// Animation name
        /// </summary>
        public TCollection_AsciiString Name { get { unsafe{ var retval=new TCollection_AsciiString((global::TCollection_AsciiString*)((IntPtr)Transient + 12), false); GC.KeepAlive(this); return retval;}}}
        /// <summary>
        /// Animation start position on global timeline. This position is relative from 0 of factual Top-Level animation and NOT from parent animations.
        /// </summary>
        public double StartPts { get { unsafe{ var retval= *(double*)((IntPtr)Transient + 56); GC.KeepAlive(this); return retval;}} set { unsafe{ *((double*)((IntPtr)Transient + 56)) = value; GC.KeepAlive(this); }}}
        /// <summary>
        /// Returns total duration of animation (including sub-animations).
        /// </summary>
        public double Duration { get { double retval; var _obj=Transient; var v0= *(double*)((IntPtr)_obj + 64); var v1= *(double*)((IntPtr)_obj + 72); if(v0 >= v1){ retval = v0; } else { retval = v1; } GC.KeepAlive(this); return retval;}}
        /// <summary>
        /// Updates total duration of animation (considering own duration of this animation and starting position and durations of sub-animations).
        /// </summary>
        public void UpdateTotalDuration() {Module1.AIS_Animation_UpdateTotalDuration(Transient); GC.KeepAlive(this); }
        /// <summary>
        /// Returns true if own duration is set explicitly.
        /// </summary>
        public bool HasOwnDuration { get { unsafe{ byte retval= *(double*)((IntPtr)Transient + 64) > 0D?(byte)1:(byte)0; GC.KeepAlive(this); return retval!=0;}}}
        /// <summary>
        /// Returns own duration of animation.
        /// </summary>
        public double OwnDuration { get { unsafe{ var retval= *(double*)((IntPtr)Transient + 64); GC.KeepAlive(this); return retval;}} set { unsafe{ *((double*)((IntPtr)Transient + 64)) = value; GC.KeepAlive(this); }}}
        /// <summary>
        /// Clear animation.
        /// </summary>
        public void Clear() {Module1.AIS_Animation_Clear(Transient); GC.KeepAlive(this); }
        /// <summary>
        /// Returns elapsed time of animation.
        /// </summary>
        public double ElapsedTime { get { var retval = Module1.AIS_Animation_ElapsedTime(Transient); GC.KeepAlive(this); return retval;}}
        /// <summary>
        /// An int field at offset 48 of the native object is read, and any nonzero value counts as
        /// stopped. GC.KeepAlive keeps the wrapper alive so its finalizer cannot release the native
        /// object during the read. Duration returns the larger of the doubles at 64 (own duration)
        /// and 72. For example, own duration 2.0 and 3.5 give 3.5. HasOwnDuration is true only when
        /// the value at 64 is greater than zero, so zero or a negative value counts as unset.
        /// </summary>
        public bool IsStopped { get { unsafe{ byte retval=(*(int*)((IntPtr)Transient + 48)) != 0?(byte)1:(byte)0; GC.KeepAlive(this); return retval!=0;}}}
    }
}
