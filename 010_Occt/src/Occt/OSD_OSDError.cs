/*
 * Wraps a native OSD error object as a Standard_Failure for .NET. DownCast returns the most
 * specific wrapper it can: each subclass registered for this type in classTree.subclassMap gets a
 * chance to cast the pointer, and the first non-null result is returned; otherwise the pointer is
 * wrapped as this class.
 */
#define DEBUG

#region

using System;
using System.Reflection;

#endregion

namespace Occt
{
    public unsafe class OSD_OSDError : Standard_Failure
    {
        /// <summary>
        /// The pointer is upcast to the Standard_Failure native type so the base class stores it.
        /// </summary>
        public OSD_OSDError(global::OSD_OSDError* instance) : base((global::Standard_Failure*) instance)
        {
        }


        /// <summary>
        ///     Allocate new unintilized instance (use with caution)
        /// </summary>
        /// <param name="init"></param>
        public OSD_OSDError(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }


        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bige()); }
        }


        /// <summary>
        ///     Better performance alternative for  OSD_OSDError.DownCast
        ///     http://www.codeproject.com/Articles/12850/Safe-and-Efficient-C-NET-Dynamic-Cast-Emulation
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static OSD_OSDError DownCast(global::OSD_OSDError* val)
        {
            if (val == null)
                return null;

            Type host_type = typeof(OSD_OSDError);


            if (classTree.subclassMap.ContainsKey(host_type))
            {
                foreach (Type t in classTree.subclassMap[host_type])
                {
                    // The pointer is boxed as IntPtr, so reflection binds each subclass's
                    // DownCast(IntPtr), which in turn runs that subclass's own lookup.
                    object result = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] {new IntPtr(val)});

                    if (result != null)
                        return (OSD_OSDError) result;
                }
            }


            return new OSD_OSDError(val);
        }


        public new static OSD_OSDError DownCast(IntPtr val)
        {
            // For IntPtr.Zero the pointer is null and the typed overload returns null.
            return DownCast((global::OSD_OSDError*) val.ToPointer());
        }
    }
}
