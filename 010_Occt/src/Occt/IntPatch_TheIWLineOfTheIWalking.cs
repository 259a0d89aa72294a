/*
 * Represents a native IntPatch_TheIWLineOfTheIWalking object as a Standard_Transient, and through
 * DownCast builds the most derived managed wrapper registered for a pointer. DownCast asks each
 * registered subclass, by reflection, to wrap the pointer, and falls back to a wrapper of this
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public class IntPatch_TheIWLineOfTheIWalking : Standard_Transient
    {
        /// <summary>
        /// Hands the pointer to the Standard_Transient constructor as its base pointer.
        /// </summary>
        public unsafe IntPatch_TheIWLineOfTheIWalking(global::IntPatch_TheIWLineOfTheIWalking* instance): base((global::Standard_Transient*)instance) {}
        public IntPatch_TheIWLineOfTheIWalking(NativeHandles.NativeInit.InitMode init):base(init)
        {}
        /// <summary>
        /// Calls Module1.bfyv and converts its result with Module1._ToNET on every read; nothing is
        /// cached.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bfyv());
            }
        }
        public new static unsafe IntPatch_TheIWLineOfTheIWalking DownCast(global::IntPatch_TheIWLineOfTheIWalking* val)
        {
            if (val == null)  return null;
            
            // Subclasses listed under this type in classTree.subclassMap are tried in list order.
            // The first whose public static DownCast(IntPtr) returns non-null wins, so a subclass
            // needs that overload to take part.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IntPatch_TheIWLineOfTheIWalking)))
            {
                foreach(var type in Standard_Transient.classTree.subclassMap[typeof(IntPatch_TheIWLineOfTheIWalking)])
                {
                object obj = type.InvokeMember("DownCast",
                               System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                               null,
                               null,
                               new object[] { new IntPtr(val) }
                               );
                if (obj != null)
                    return (IntPatch_TheIWLineOfTheIWalking)obj;
                }
            }
            return new IntPatch_TheIWLineOfTheIWalking(val);

        }

        public new static unsafe IntPatch_TheIWLineOfTheIWalking DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
            var p = (global::IntPatch_TheIWLineOfTheIWalking*)val.ToPointer();
            return DownCast(p);
        }
    }
}
