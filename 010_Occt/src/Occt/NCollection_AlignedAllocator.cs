/*
 * Managed wrapper for a native NCollection_AlignedAllocator, built on the
 * NCollection_BaseAllocator wrapper. DownCast turns a raw pointer into the most specific managed
 * wrapper it can find. It asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap to DownCast the pointer, through reflection. It returns
 * the first non-null answer and otherwise wraps the pointer as this type.
 */
namespace Occt
{
    using System;
    public unsafe class NCollection_AlignedAllocator : NCollection_BaseAllocator
    {
        public NCollection_AlignedAllocator(global::NCollection_AlignedAllocator* instance) : base((global::NCollection_BaseAllocator*)instance)
        {
        }
        public NCollection_AlignedAllocator(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor
        {
            get
            {
                // Reads the native descriptor anew on every access and wraps it through _ToNET.
                return Module1._ToNET(Module1.byug());
            }
        }
        public static new NCollection_AlignedAllocator DownCast(global::NCollection_AlignedAllocator* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(NCollection_AlignedAllocator)))
                {
                    foreach (Type type2 in Standard_Transient.classTree.subclassMap[typeof(NCollection_AlignedAllocator)])
                    {
                        // The argument is an IntPtr, so the call binds to each subclass's IntPtr
                        // overload, which can search further down its own registered subclasses.
                        var obj = type2.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (NCollection_AlignedAllocator)obj;
                        }
                    }
                }
                return new NCollection_AlignedAllocator(val);
            }
        }
        public static new NCollection_AlignedAllocator DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for it.
            return DownCast((global::NCollection_AlignedAllocator*)val.ToPointer());
        }
    }
}
