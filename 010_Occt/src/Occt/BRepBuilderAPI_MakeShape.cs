/*
 * Wraps a native BRepBuilderAPI_MakeShape on top of the command wrapper and follows the same
 * pattern for pointer conversion, casting and non-owning clones.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeShape : BRepBuilderAPI_Command
    {
        public new static global::BRepBuilderAPI_MakeShape* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBuilderAPI_MakeShape*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero address gives null; otherwise ownership follows deleteOnFinalize.
        /// </summary>
        public new static BRepBuilderAPI_MakeShape Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShape((global::BRepBuilderAPI_MakeShape*)instance.ToPointer(), deleteOnFinalize);
        }
        public new static BRepBuilderAPI_MakeShape Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShape((global::BRepBuilderAPI_MakeShape*)instance.ToPointer());
        }
        override public object Clone()
        {
            return new BRepBuilderAPI_MakeShape(NativeInstance, false);
        }
        /// <summary>
        /// Empty in this class, so it does nothing unless a subclass overrides it.
        /// </summary>
        virtual public void Build() { }
    }
}
