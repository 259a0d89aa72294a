/*
 * Exposes a native BOPAlgo_ShellSplitter to .NET. The static To and Cast helpers turn an IntPtr
 * into a typed pointer or a wrapper, with zero mapped to null. Start elements go in one shape at a
 * time through AddStartElement and are read back as a list through StartElements, and Shells
 * returns the resulting list. SplitBlock is a static native operation on a connexity block.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPAlgo_ShellSplitter : BOPAlgo_Algo
    {
        /// <summary>
        /// Returns null for zero; otherwise the address is reinterpreted as a typed pointer.
        /// </summary>
        public static unsafe global::BOPAlgo_ShellSplitter* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPAlgo_ShellSplitter*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Yields null for a zero pointer instead of a wrapper over null.
        /// </summary>
        public static unsafe BOPAlgo_ShellSplitter Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_ShellSplitter((global::BOPAlgo_ShellSplitter*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// Ownership follows the one-argument constructor.
        /// </summary>
        public static unsafe BOPAlgo_ShellSplitter Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_ShellSplitter((global::BOPAlgo_ShellSplitter*)instance.ToPointer());
            }
        }

		/// <summary>
		/// The clone points at the same native splitter but never deletes it.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_ShellSplitter(NativeInstance, false); }
		public unsafe void AddStartElement(TopoDS_Shape theS)
		{
		    // The shape is converted to its native form before the native call receives it.
		    var __arg0 = Module1._ToCPP(theS);
		    Module1.ShellSplitterAddStartElement(this.NativeInstance , __arg0);
		    GC.KeepAlive(this);
		}
		public unsafe TopTools_ListOfShape StartElements
		{
			get
			{
			    var __ret = new TopTools_ListOfShape(Module1.ShellSplitterStartElements(this.NativeInstance));
			    GC.KeepAlive(this);
			    return __ret;
			}
		}
		public unsafe TopTools_ListOfShape Shells
		{
			get
			{
			    var __ret = new TopTools_ListOfShape(Module1.ShellSplitterShells(this.NativeInstance));
			    GC.KeepAlive(this);
			    return __ret;
			}
		}
		/// <summary>
		/// Rejects a null block with NullReferenceException before any native call.
		/// </summary>
		public static unsafe void SplitBlock(BOPTools_ConnexityBlock theCB)
		{
		    if (object.ReferenceEquals(theCB, null))
		    {
		        throw new global::System.NullReferenceException();
		    }
		    var __arg0 = theCB.NativeInstance;
		    Module1.ShellSplitterSplitBlock(__arg0);
		}

    }

}
