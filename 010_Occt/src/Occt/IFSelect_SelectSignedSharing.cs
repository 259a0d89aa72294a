/*
 * Managed wrapper for the native IFSelect_SelectSignedSharing object, derived from
 * IFSelect_SelectExplore. Besides its two constructors it offers the native type descriptor and a
 * DownCast that tries registered subclass wrappers before wrapping the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectSignedSharing : IFSelect_SelectExplore
    {
        #region
        /// <summary>
        /// Forwards the pointer to the IFSelect_SelectExplore constructor after casting it to that
        /// base's native type.
        /// </summary>
        public unsafe IFSelect_SelectSignedSharing(global::IFSelect_SelectSignedSharing* instance)
            : base((global::IFSelect_SelectExplore*)instance)
        {
        }

        public IFSelect_SelectSignedSharing(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion

        /// <summary>
        /// Get TYPE id.
        /// </summary>
        new public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxqj());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null in, null out. Otherwise the subclass list kept for this type in
        /// Standard_Transient.classTree.subclassMap is walked, calling each entry's public static
        /// DownCast with the pointer boxed as IntPtr; the first non-null wrapper is cast and
        /// returned, and if none is found a new IFSelect_SelectSignedSharing is built.
        /// </summary>
        static public unsafe IFSelect_SelectSignedSharing DownCast(global::IFSelect_SelectSignedSharing* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectSignedSharing);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectSignedSharing)instance;
                }
            }

            return new IFSelect_SelectSignedSharing(val);
        }

        /// <summary>
        /// Reinterprets the IntPtr as the typed pointer; IntPtr.Zero ends up returning null.
        /// </summary>
        static public unsafe IFSelect_SelectSignedSharing DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectSignedSharing*)val.ToPointer());
        }
    }
}
