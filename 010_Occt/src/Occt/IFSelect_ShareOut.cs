/*
 * Managed wrapper for the native IFSelect_ShareOut object, derived directly from
 * Standard_Transient. It reads the native type descriptor through Module1, and its DownCast
 * prefers a registered subclass wrapper and otherwise wraps the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_ShareOut : Standard_Transient
    {
        #region
        /// <summary>
        /// Passes the pointer to Standard_Transient as a Standard_Transient pointer.
        /// </summary>
        public unsafe IFSelect_ShareOut(global::IFSelect_ShareOut* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public IFSelect_ShareOut(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqw());   //type_descriptor()
            }
        }

        /// <summary>
        /// Returns null for null input. Registered subclasses of this type are tried one by one
        /// through reflection, and the first DownCast to return a wrapper ends the search; if none
        /// does, a plain IFSelect_ShareOut is created around the pointer.
        /// </summary>
        static public unsafe IFSelect_ShareOut DownCast(global::IFSelect_ShareOut* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_ShareOut);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_ShareOut)instance;
                }
            }

            return new IFSelect_ShareOut(val);
        }

        /// <summary>
        /// Zero becomes a null pointer and so a null result.
        /// </summary>
        static public unsafe IFSelect_ShareOut DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_ShareOut*)val.ToPointer());
        }
    }
}
