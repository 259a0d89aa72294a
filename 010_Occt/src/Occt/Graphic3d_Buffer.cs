/*
 * Wraps a native Graphic3d_Buffer, a subclass of NCollection_Buffer, as a managed object. DownCast
 * maps a raw pointer to the most derived managed subclass registered for Graphic3d_Buffer, trying
 * each through reflection and otherwise wrapping it as Graphic3d_Buffer; type_descriptor and
 * DefaultAllocator convert native results into managed objects with Module1._ToNET.
 */
using System;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Low-level for storing indexed or not indexed attributes in argument buffer.
    /// </summary>
    public unsafe class Graphic3d_Buffer : NCollection_Buffer
    {
        public Graphic3d_Buffer(global::Graphic3d_Buffer* instance)
            : base((global::NCollection_Buffer*)instance)
        {
        }

        public Graphic3d_Buffer(NativeInit.InitMode init)
            : base(init)
        {
        }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.Graphic3d_Buffer_get_type_descriptor());
            }
        }

        // Cast from Handle<NCollection_Buffer>
        public new static Graphic3d_Buffer DownCast(global::Graphic3d_Buffer* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Graphic3d_Buffer)))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[typeof(Graphic3d_Buffer)]) 
                {
                    // The pointer is passed as IntPtr so that the reflective call can match a
                    // subclass DownCast overload taking IntPtr.
                    object[] arg = new object[] { (IntPtr)val };
                    object result = t.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, arg);
                    if (result != null)
                    return (Graphic3d_Buffer)result;
                }
            }
            return new Graphic3d_Buffer(val);
        }

        public static Graphic3d_Buffer DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here, which the pointer overload turns into null.
            return DownCast((global::Graphic3d_Buffer*)val.ToPointer());
        }

        public static NCollection_BaseAllocator DefaultAllocator
        {
            get
            {
                // Each read calls the native accessor again; nothing is cached in this class.
                return Module1._ToNET(Module1.Graphic3d_Buffer_DefaultAllocator());
            }
        }
    }
}
