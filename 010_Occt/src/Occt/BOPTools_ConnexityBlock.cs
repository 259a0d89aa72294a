/*
 * Gives direct access to fields of a native BOPTools_ConnexityBlock by fixed byte offsets: a
 * regularity flag, a list of shapes and a list of loops. List getters return non-owning views into
 * the block, and list setters copy a managed list's contents into the embedded list through native
 * assignment. Every accessor depends on the offsets matching the native layout and on the block
 * staying alive while a view is in use.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPTools_ConnexityBlock : NativeHandles.ConnexityBlockHandle
    {
        /// <summary>
        /// The offsets mirror the native field layout: the flag byte sits at 4, and the two
        /// embedded lists sit at 8 and 28.
        /// </summary>
        private const int IsRegularOffset = 4;
        private const int ShapesOffset = 8;
        private const int LoopsOffset = 28;

        /// <summary>
        /// Zero maps to null; any other value is cast to the native type.
        /// </summary>
        public static unsafe global::BOPTools_ConnexityBlock* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPTools_ConnexityBlock*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Null for a zero pointer; otherwise ownership follows deleteOnFinalize.
        /// </summary>
        public static unsafe BOPTools_ConnexityBlock Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPTools_ConnexityBlock((global::BOPTools_ConnexityBlock*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public static unsafe BOPTools_ConnexityBlock Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPTools_ConnexityBlock((global::BOPTools_ConnexityBlock*)instance.ToPointer());
            }
        }

		/// <summary>
		/// The clone shares the same native pointer rather than copying it. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone() { return new BOPTools_ConnexityBlock(NativeInstance, false); }
		public unsafe TopTools_ListOfShape Shapes
		{
			get
			{
			    // With the block at 0x2000 the list is read at 0x2008; false keeps the view from
			    // freeing block memory.
			    var __ret = new TopTools_ListOfShape((NativeListOfShape*)((byte*)NativeInstance + ShapesOffset), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
			set
			{
			    if (object.ReferenceEquals(value, null))
			    {
			        throw new global::System.NullReferenceException();
			    }
			    var __arg0 = value.NativeInstance;
			    // Copies value's contents into the embedded list, leaving value as a separate
			    // native list.
			    Module1.ListOfShapeAssign((NativeListOfShape*)((byte*)NativeInstance + ShapesOffset) ,__arg0);
			    GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Gives the same kind of non-owning view as the Shapes getter.
		/// </summary>
		public unsafe TopTools_ListOfShape ChangeShapes { get { var __nativePointer = (NativeListOfShape*)((byte*)NativeInstance + ShapesOffset); var __ret = __nativePointer != null ? new TopTools_ListOfShape(__nativePointer , false) : null; GC.KeepAlive(this); return __ret; } }
		public unsafe bool IsRegular
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
			    // Reads one byte and treats any nonzero value as true.
			    var __ret = *((byte*)NativeInstance + IsRegularOffset) != 0;
			    GC.KeepAlive(this);
			    return __ret;
			}
			// Writes the flag as a one-byte bool at the same offset.
			[param: MarshalAs(UnmanagedType.U1)]
            set
			{
			    *(bool*)((byte*)NativeInstance + IsRegularOffset) = value;
			    GC.KeepAlive(this);
			}
		}
		public unsafe TopTools_ListOfShape Loops
		{
			get
			{
			    // Non-owning view of the loops list embedded 28 bytes into the block.
			    var __ret = new TopTools_ListOfShape((NativeListOfShape*)((byte*)NativeInstance + LoopsOffset), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
			set
			{
			    if (object.ReferenceEquals(value, null))
			    {
			        throw new global::System.NullReferenceException();
			    }
			    var __arg0 = value.NativeInstance;
			    // Copies the given list into the embedded loops list instead of replacing it.
			    Module1.ListOfShapeAssign((NativeListOfShape*)((byte*)NativeInstance + LoopsOffset) ,__arg0);
			    GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Returns the same non-owning view as the Loops getter.
		/// </summary>
		public unsafe TopTools_ListOfShape ChangeLoops { get { var __nativePointer = (NativeListOfShape*)((byte*)NativeInstance + LoopsOffset); var __ret = __nativePointer != null ? new TopTools_ListOfShape(__nativePointer , false) : null; GC.KeepAlive(this); return __ret; } }

    }

}
