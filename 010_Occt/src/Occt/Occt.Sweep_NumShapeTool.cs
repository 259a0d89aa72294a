/*
 * Managed counterpart of the native tool. Each query forwards the tool's native pointer, and for
 * shape queries the shape's pointer too, to a single Module1 function and returns that result.
 * Shape-taking queries throw NullReferenceException for a null shape before calling native code.
 * Each call ends with GC.KeepAlive, so the finalizer cannot free the tool during the native call.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class Sweep_NumShapeTool : NativeHandles.OwnedNativeTool
    {
        public static unsafe global::Sweep_NumShapeTool* To(IntPtr instancePtr)
        { 	
				if (instancePtr==IntPtr.Zero)
				{
					return null;
				}
				return ((global::Sweep_NumShapeTool*)(instancePtr.ToPointer()));
        }
		
		/// <summary>
		/// Returns null for a zero address; otherwise wraps it with the ownership the caller asks
		/// for.
		/// </summary>
		public static unsafe Sweep_NumShapeTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if ((instance == IntPtr.Zero))
			{
				return null;
			}
            return new Sweep_NumShapeTool(((global::Sweep_NumShapeTool*)(instance.ToPointer())), deleteOnFinalize);

		}
        
        public static unsafe Sweep_NumShapeTool Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new Sweep_NumShapeTool(((global::Sweep_NumShapeTool*)(instance.ToPointer())));

        }

        /// <summary>
        /// The clone shares the native tool but does not own it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            return new Sweep_NumShapeTool(NativeInstance, false);
        }
        
        public unsafe int NbShapes
        {
            get
            {
                // The count comes from Module1.cboj with no caching, so each read is a native
                // call.
                int value = Module1.cboj(NativeInstance);
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe int Index(Sweep_NumShape aShape)
        {
            // The tool pointer is read before the null check, but nothing native runs until both
            // pointers are ready.
            global::Sweep_NumShapeTool* __nativeThis = this.NativeInstance;
            if (object.ReferenceEquals(aShape, null))
            {
                throw new NullReferenceException();
            }
            global::Sweep_NumShape* __aShape_native = aShape.NativeInstance;
            int __retVal = Module1.cboe(__nativeThis, __aShape_native);
            // Without this, the wrapper could be collected and its finalizer could free the tool
            // while cboe is still running.
            GC.KeepAlive(this);
            return __retVal;
        }
        
        public unsafe TopAbs_ShapeEnum Type(Sweep_NumShape aShape)
        {
            global::Sweep_NumShapeTool* __nativeThis = this.NativeInstance;
            if (object.ReferenceEquals(aShape, null))
            {
                throw new NullReferenceException();
            }
            global::Sweep_NumShape* __aShape_native = aShape.NativeInstance;
            global::TopAbs_ShapeEnum __retVal = Module1.cboc(__nativeThis, __aShape_native);
            GC.KeepAlive(this);
            // The native enum value is converted to the managed enum with the same numeric value,
            // without any range check.
            return ((TopAbs_ShapeEnum)(__retVal));
        }
        
        public unsafe TopAbs_Orientation Orientation(Sweep_NumShape aShape)
        {
            global::Sweep_NumShapeTool* __nativeThis = this.NativeInstance;
            if (object.ReferenceEquals(aShape, null))
            {
                throw new NullReferenceException();
            }
            global::Sweep_NumShape* __aShape_native = aShape.NativeInstance;
            global::TopAbs_Orientation __retVal = Module1.cbob(__nativeThis, __aShape_native);
            GC.KeepAlive(this);
            // Same conversion as in Type, applied to the result of cbob.
            return ((TopAbs_Orientation)(__retVal));
        }
        
        public unsafe bool HasFirstVertex
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native boolean from cboi is returned as is; no field of the managed wrapper
                // is read.
                bool value = Module1.cboi(NativeInstance);
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe bool HasLastVertex
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool value = Module1.cboh(NativeInstance);
                GC.KeepAlive(this);
                return value;
            }
        }
    }
}
