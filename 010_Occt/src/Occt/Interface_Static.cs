/*
 * Gives a managed view of a native Interface_Static layered on Interface_TypedValue, using the
 * same reflective DownCast that prefers a registered subclass wrapper and otherwise falls back to
 * this type. SetUptodate and UpdatedStatus pass this object's native pointer, reached through
 * Transient, to Module1.bykf and Module1.byke. Standards is static and calls Module1.byjr without
 * any instance.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class Interface_Static : Interface_TypedValue
    {
        public unsafe Interface_Static(Interface_Static._Internal.InstanceType* instance) : base((Interface_TypedValue._Internal.InstanceType*)instance)
        {
        }
        public Interface_Static(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return (Module1._ToNET(Module1.bykl()));
            }
        }
        /// <summary>
        /// A null pointer returns null before the map is consulted; an unregistered type skips the
        /// loop and returns a plain Interface_Static.
        /// </summary>
        new public unsafe static Interface_Static DownCast(Interface_Static._Internal.InstanceType* val)
        {
            if (val == null)
                return null;
            var __mi = typeof (Interface_Static);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__mi))
            {
                foreach (var sclass in Standard_Transient.classTree.subclassMap[__mi])
                {
                    var __ret__instance = (Interface_Static) sclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
                    if (__ret__instance != null)
                        return __ret__instance;
                }
            }
            return new Interface_Static(val);
        }
        new public unsafe static Interface_Static DownCast(System.IntPtr val)
        {
            return DownCast((Interface_Static._Internal.InstanceType*) val.ToPointer());
        }
        public unsafe void SetUptodate()
        {
            // Hands the native object to Module1.bykf; the KeepAlive after the call stops the
            // wrapper from being finalized, and its instance released, while the native call is
            // still running.
            Module1.bykf(this.Transient);
            GC.KeepAlive(this);
        }
        public unsafe bool UpdatedStatus()
        {
            // Returns whatever Module1.byke reports for this object, with the same KeepAlive guard
            // keeping the instance alive through the call.
            var ret = Module1.byke(this.Transient);
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Needs no wrapper or instance; it only calls Module1.byjr.
        /// </summary>
        public static void Standards()
        {
            Module1.byjr();
        }
    }

}
