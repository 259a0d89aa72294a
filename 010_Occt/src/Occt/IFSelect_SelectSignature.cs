/*
 * Managed wrapper for the native IFSelect_SelectSignature object, exposing its type descriptor and
 * a DownCast that turns a raw pointer into a wrapper. DownCast first consults the subclass map on
 * Standard_Transient and falls back to wrapping the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectSignature : IFSelect_SelectExtract
    {
        #region
        /// <summary>
        /// Passes the pointer to the IFSelect_SelectExtract constructor, cast to that base's native
        /// type.
        /// </summary>
        public unsafe IFSelect_SelectSignature(global::IFSelect_SelectSignature* instance)
            : base((global::IFSelect_SelectExtract*)instance)
        {
        }

        public IFSelect_SelectSignature(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqf());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null yields null. Otherwise each subclass registered for this type has its public static
        /// DownCast invoked by reflection with the pointer as an IntPtr, and the first non-null
        /// result is returned; with no registered subclass, or none answering, a plain
        /// IFSelect_SelectSignature wraps the pointer.
        /// </summary>
        static public unsafe IFSelect_SelectSignature DownCast(global::IFSelect_SelectSignature* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectSignature);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectSignature)instance;
                }
            }

            return new IFSelect_SelectSignature(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer here, so this overload also returns null for zero.
        /// </summary>
        static public unsafe IFSelect_SelectSignature DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectSignature*)val.ToPointer());
        }
    }
}
