/*
 * Managed wrapper for a native NCollection_WinHeapAllocator that extends the
 * NCollection_BaseAllocator wrapper. Its DownCast maps a raw pointer to the most specific
 * registered managed type. It looks up this type in Standard_Transient.classTree.subclassMap and
 * calls each listed subclass's DownCast by reflection. It returns the first non-null wrapper, or a
 * plain wrapper of this type when none answers or none is registered.
 */
namespace Occt
{
    using System;

    public unsafe class NCollection_WinHeapAllocator : NCollection_BaseAllocator
    {
        public NCollection_WinHeapAllocator(global::NCollection_WinHeapAllocator* instance) : base((global::NCollection_BaseAllocator*)instance)
        {
        }
        public NCollection_WinHeapAllocator(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor
        {
            get
            {
                // Each read calls into native code for the descriptor and converts it with _ToNET.
                return Module1._ToNET(Module1.byul());
            }
        }
        public static new NCollection_WinHeapAllocator DownCast(global::NCollection_WinHeapAllocator* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(NCollection_WinHeapAllocator)))
                {
                    foreach (Type type2 in Standard_Transient.classTree.subclassMap[typeof(NCollection_WinHeapAllocator)])
                    {
                        // The IntPtr argument makes reflection bind to the subclass's IntPtr
                        // overload, which then searches that subclass's own registered subclasses.
                        var obj = type2.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (NCollection_WinHeapAllocator)obj;
                        }
                    }
                }
                return new NCollection_WinHeapAllocator(val);
            }
        }
        public static new NCollection_WinHeapAllocator DownCast(IntPtr val)
        {
            // For IntPtr.Zero the pointer is null and the pointer overload returns null.
            return DownCast((global::NCollection_WinHeapAllocator*)val.ToPointer());
        }
    }
}
