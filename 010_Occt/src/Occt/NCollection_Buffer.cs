/*
 * Provides a wrapper for a native buffer object that adds only construction, a type descriptor
 * taken from Module1.apde, and DownCast. DownCast turns a raw pointer into the most specific
 * wrapper registered in classTree.subclassMap.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
    /// <summary>
    /// Not declared partial, unlike the other wrappers, so its members are only those declared here
    /// and those inherited from Standard_Transient.
    /// </summary>
    public class NCollection_Buffer : Standard_Transient
    {
        
        public unsafe NCollection_Buffer(global::NCollection_Buffer* instance)
            : base((global::Standard_Transient*) instance )
        {

        }

        public NCollection_Buffer(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.apde());
            }
        }

        /// <summary>
        /// Null gives null. Registered subclasses are tried in map order through reflection, and a
        /// plain NCollection_Buffer wraps the pointer when none returns a result.
        /// </summary>
        public static unsafe new NCollection_Buffer DownCast(global::NCollection_Buffer* val)
        {
            if (val == null)
            {
                return null;
            }

            Type type = typeof(NCollection_Buffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    object result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (NCollection_Buffer) result;
                    }
                }
            }

            return new NCollection_Buffer(val);
        }

        public static unsafe new NCollection_Buffer DownCast(IntPtr val)
        {
            return NCollection_Buffer.DownCast((global::NCollection_Buffer*) ((void*) val));
        }


    }
}
