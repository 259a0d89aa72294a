/*
 * Exposes a native map from TopoDS_Shape keys to BRepTopAdaptor_Tool items through the
 * INCollection_DataMap interface. Each operation converts the key with Module1._ToCPP, takes the
 * item's NativeInstance, and forwards both, with the map's own pointer, to a Module1 native
 * function. Values come back as wrappers built with false for deleteOnFinalize. Size is read
 * straight from the native object's memory.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public sealed partial class BRepTopAdaptor_MapOfShapeTool : NCollection_BaseMap, INCollection_DataMap<TopoDS_Shape, BRepTopAdaptor_Tool>
    {
        public static unsafe NativeMapOfShapeTool* ToNative([In] IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeMapOfShapeTool*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null rather than an empty wrapper; any other address is wrapped with
        /// the given ownership flag.
        /// </summary>
        public static unsafe BRepTopAdaptor_MapOfShapeTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepTopAdaptor_MapOfShapeTool tool;
            if (instance == IntPtr.Zero)
            {
                tool = null;
            }
            else
            {
                tool = new BRepTopAdaptor_MapOfShapeTool((NativeMapOfShapeTool*) instance.ToPointer(), deleteOnFinalize);
            }
            return tool;
        }

        public static unsafe BRepTopAdaptor_MapOfShapeTool Cast(IntPtr instance)
        {
            BRepTopAdaptor_MapOfShapeTool tool;
            if (instance == IntPtr.Zero)
            {
                tool = null;
            }
            else
            {
                tool = new BRepTopAdaptor_MapOfShapeTool((NativeMapOfShapeTool*) instance.ToPointer());
            }
            return tool;
        }

        public override unsafe object Clone()
        {
            // Wraps this map's own pointer again with false for deleteOnFinalize; no native copy
            // call is made here.
            return new BRepTopAdaptor_MapOfShapeTool(this.NativeInstance, false);
        }

        public unsafe void ReSize([In] int N)
        {
            Module1.becx(this.NativeInstance, N);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Bind([In] TopoDS_Shape theKey, [In] BRepTopAdaptor_Tool theItem)
        {
            NativeMapOfShapeTool* instance = this.NativeInstance;
            // A null item throws before any native call; the key gets no such check here.
            if (ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }
            global::BRepTopAdaptor_Tool* toolPtr2 = theItem.NativeInstance;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theKey);
            bool flag = Module1.becw(instance, shapePtr, toolPtr2);
            // Keeps the map wrapper reachable until the native call returns, so a finalizer cannot
            // release the map while the call runs.
            GC.KeepAlive(this);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UnBind([In] TopoDS_Shape theKey)
        {
            NativeMapOfShapeTool* instance = this.NativeInstance;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theKey);
            bool flag = Module1.becv(instance, shapePtr);
            GC.KeepAlive(this);
            return flag;
        }

        public unsafe BRepTopAdaptor_Tool Find([In] TopoDS_Shape theKey)
        {
            NativeMapOfShapeTool* instance = this.NativeInstance;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theKey);
            // The returned tool is created with false for deleteOnFinalize over the pointer that
            // Module1.bxkc returns.
            BRepTopAdaptor_Tool tool = new BRepTopAdaptor_Tool(Module1.bxkc(instance, shapePtr), false);
            GC.KeepAlive(this);
            return tool;
        }

        public unsafe int Size
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get
            {
                // Reads a 32-bit int at byte offset 20 of the native map, so it depends on that
                // layout.
                int num2 = *(int*) (((byte*) this.NativeInstance) + 20);
                GC.KeepAlive(this);
                return num2;
            }
        }

        public unsafe BRepTopAdaptor_Tool this[TopoDS_Shape key]
        {
            get
            {
                NativeMapOfShapeTool* instance = this.NativeInstance;
                global::TopoDS_Shape* shapePtr = Module1._ToCPP(key);
                // Same wrapping as Find, but the pointer comes from Module1.bxkh.
                BRepTopAdaptor_Tool tool = new BRepTopAdaptor_Tool(Module1.bxkh(instance, shapePtr), false);
                GC.KeepAlive(this);
                return tool;
            }
            set
            {
                if (ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::BRepTopAdaptor_Tool* toolPtr = value.NativeInstance;
                NativeMapOfShapeTool* instance = this.NativeInstance;
                global::TopoDS_Shape* shapePtr = Module1._ToCPP(key);
                // Looks up the slot with the same Module1.bxkh call as the getter, then passes
                // that slot and the value's pointer to Module1.becb.
                Module1.becb(Module1.bxkh(instance, shapePtr), toolPtr);
                GC.KeepAlive(this);
            }
        }
    }
}
