/*
 * Gives a managed view of a native WNT_WClass that reads three fields straight from the native
 * structure reached through Transient, alongside the shared type_descriptor and reflective
 * DownCast pattern used by the other Standard_Transient wrappers. Each getter calls GC.KeepAlive
 * after the read, so the wrapper cannot be finalized and its native object released while the
 * field is being read.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class WNT_WClass : Standard_Transient
    {
        public unsafe WNT_WClass(WNT_WClass._Internal.InstanceType* instance) : base((Standard_Transient._Internal.InstanceType*)instance)
        {
        }
        public WNT_WClass(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return (Module1._ToNET(Module1.bykg()));
            }
        }
        /// <summary>
        /// A null pointer gives null; otherwise registered subclasses are tried through reflection,
        /// and a plain WNT_WClass is the fallback.
        /// </summary>
        new public unsafe static WNT_WClass DownCast(WNT_WClass._Internal.InstanceType* val)
        {
            if (val == null)
                return null;
            var __mi = typeof (WNT_WClass);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__mi))
            {
                foreach (var sclass in Standard_Transient.classTree.subclassMap[__mi])
                {
                    var __ret__instance = (WNT_WClass) sclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
                    if (__ret__instance != null)
                        return __ret__instance;
                }
            }
            return new WNT_WClass(val);
        }
        new public unsafe static WNT_WClass DownCast(System.IntPtr val)
        {
            return DownCast((WNT_WClass._Internal.InstanceType*) val.ToPointer());
        }
        /// <summary>
        /// Copies the WndProc field's value into an IntPtr; later changes to the native field are
        /// not reflected in the returned value.
        /// </summary>
        public unsafe IntPtr WndProc
        {
            get
            {
                IntPtr __ret;
                var __ptr = this.Transient;
                __ret = new IntPtr(__ptr->WndProc);
                var __retval = __ret;
                GC.KeepAlive(this);
                return __retval;
            }
        }
        /// <summary>
        /// Gives TCollection_AsciiString the address of the Name field inside this native object,
        /// not a separate string, so the result refers into this object and is usable only while
        /// its native instance is still alive.
        /// </summary>
        public unsafe TCollection_AsciiString Name
        {
            get
            {
                TCollection_AsciiString __ret;
                TCollection_AsciiString._Internal.InstanceType* __ptr11ret = (TCollection_AsciiString._Internal.InstanceType*)&this.Transient->Name;
                __ret = new TCollection_AsciiString(__ptr11ret);
                var __retval = __ret;
                GC.KeepAlive(this);
                return __retval;
            }
        }
        /// <summary>
        /// Same pattern as WndProc: the Instance field is read once and copied into an IntPtr.
        /// </summary>
        public unsafe IntPtr Instance
        {
            get
            {
                IntPtr __ret;
                var __ptr = this.Transient;
                __ret = new IntPtr(__ptr->Instance);
                var __retval = __ret;
                GC.KeepAlive(this);
                return __retval;
            }
        }
    }

}
