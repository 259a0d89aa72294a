/*
 * Wraps a native Graphic3d_TextureRoot, the base that the Graphic3d_TextureMap wrapper extends. It
 * exposes the texture type, identifier, revision counter, parameter handle and orientation flags
 * by reading fixed offsets from Transient. Revision and UpdateRevision share offset 88, so
 * UpdateRevision's increment is what Revision reports next. Params turns the native handle at
 * offset 8 into a managed wrapper through Module1._ToNET.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class Graphic3d_TextureRoot : Standard_Transient
    {
        /// <summary>
        /// Derived wrappers pass their pointers through this constructor, cast down to
        /// Graphic3d_TextureRoot*.
        /// </summary>
        public unsafe Graphic3d_TextureRoot(global::Graphic3d_TextureRoot* instance) : base((global::Standard_Transient*)instance) { }
        public Graphic3d_TextureRoot(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Graphic3d_TextureRoot class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqgq()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Graphic3d_TextureRoot.
        /// </summary>
        public static unsafe Occt.Graphic3d_TextureRoot DownCast(global::Graphic3d_TextureRoot* val)
        {
            if (val == null)
            {
                return null;
            }
            // The Type property declared below hides System.Type inside this class, which is why
            // the framework type is fully qualified here.
            System.Type t = typeof(Graphic3d_TextureRoot);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    // Subclass DownCast methods are looked up by name as public static members. A
                    // subclass without one makes InvokeMember throw.
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Graphic3d_TextureRoot)o;
                    }
                }
            }
            return new Occt.Graphic3d_TextureRoot(val);
        }

        public static unsafe Occt.Graphic3d_TextureRoot DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_TextureRoot*)val.ToPointer());
        }
        /// <summary>
        /// This property's name is what forces DownCast above to spell out System.Type.
        /// </summary>
        public unsafe Occt.Graphic3d_TypeOfTexture Type
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 92);
                System.GC.KeepAlive(this);
                return (Occt.Graphic3d_TypeOfTexture) __ret;
                
            }
                     }
        /// <summary>
        /// Returns a wrapper over the string stored at offset 12 of the native object, built from
        /// that address rather than from a separate copy.
        /// </summary>
        public unsafe Occt.TCollection_AsciiString Id
        {
                get
            {

                var __ret = (global::TCollection_AsciiString*)((byte*)Transient + 12);
                var __f__ret = new Occt.TCollection_AsciiString(__ret, false);
                System.GC.KeepAlive(this);
                return __f__ret;
                
            }
                     }
        /// <summary>
        /// The stored int is returned as uint. After UpdateRevision has wrapped past int.MaxValue,
        /// the result is 2147483648 or more.
        /// </summary>
        public unsafe uint Revision
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 88);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        /// <summary>
        /// Increments the int at offset 88 in place without any native call. In the default
        /// unchecked context, int.MaxValue + 1 wraps to int.MinValue.
        /// </summary>
        public unsafe void UpdateRevision()
        {
                var __arg0 = Transient;
                {
                    *(int*)((byte*)__arg0 + 88) = *(int*)((byte*)__arg0 + 88) + 1;
                }
                    System.GC.KeepAlive(this);
        }
        public unsafe Occt.Graphic3d_TextureParams Params
        {
                get
            {

                // Offset 8 holds a native handle. A new managed wrapper for the referenced
                // parameters object is produced from it on each read.
                var __ret = (global::opencascade.NativeHandle*)((byte*)Transient + 8);
                var __f__ret = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __f__ret;
                
            }
                     }
        /// <summary>
        /// The setter writes a bool straight to offset 96, so no native revision or change tracking
        /// runs.
        /// </summary>
        public unsafe bool IsColorMap
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *((byte*)Transient + 96) != 0;
                System.GC.KeepAlive(this);
                return __ret;
                
            }

                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
            {
                    
                *(bool*)((byte*)Transient + 96) = value;
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Read-only here: the byte at offset 97, with any nonzero value read as true.
        /// </summary>
        public unsafe bool IsTopDown
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *((byte*)Transient + 97) != 0;
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
    }
}
