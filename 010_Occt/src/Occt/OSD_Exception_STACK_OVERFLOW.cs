/*
 * Wraps a native stack-overflow exception object for .NET, inheriting storage and lifetime from
 * OSD_Exception. DownCast turns a native pointer into the most derived registered wrapper: it
 * first asks each subclass listed in classTree.subclassMap to cast it, and only when none returns
 * an object does it wrap the pointer as this class.
 */
#define DEBUG

#region

using System;
using System.Reflection;

#endregion

namespace Occt
{
    public unsafe class OSD_Exception_STACK_OVERFLOW : OSD_Exception
    {
        /// <summary>
        /// The pointer is upcast to the base native type so OSD_Exception stores it; no ownership
        /// flag is passed here.
        /// </summary>
        public OSD_Exception_STACK_OVERFLOW(global::OSD_Exception_STACK_OVERFLOW* instance) : base(
            (global::OSD_Exception*)instance)
        {
        }

        /// <summary>
        ///     Allocate new unintilized instance (use with caution)
        /// </summary>
        /// <param name="init"></param>
        public OSD_Exception_STACK_OVERFLOW(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }


        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bifn()); }
        }


        /// <summary>
        ///     Better performance alternative for  OSD_Exception_STACK_OVERFLOW.DownCast
        ///     http://www.codeproject.com/Articles/12850/Safe-and-Efficient-C-NET-Dynamic-Cast-Emulation
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static OSD_Exception_STACK_OVERFLOW DownCast(global::OSD_Exception_STACK_OVERFLOW* val)
        {
            if (val == null)
                return null;

            Type host_type = typeof(OSD_Exception_STACK_OVERFLOW);


            if (classTree.subclassMap.ContainsKey(host_type))
            {
                foreach (Type t in classTree.subclassMap[host_type])
                {
                    // The pointer goes in boxed as IntPtr, so reflection binds each subclass's
                    // DownCast(IntPtr) overload; the first non-null result wins, in the map's
                    // enumeration order.
                    object result = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] {new IntPtr(val)});

                    if (result != null)
                        return (OSD_Exception_STACK_OVERFLOW) result;
                }
            }


            return new OSD_Exception_STACK_OVERFLOW(val);
        }


        public new static OSD_Exception_STACK_OVERFLOW DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null as well.
            return DownCast((global::OSD_Exception_STACK_OVERFLOW*) val.ToPointer());
        }
    }
}
