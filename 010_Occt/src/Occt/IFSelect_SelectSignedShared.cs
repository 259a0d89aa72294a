/*
 * Managed wrapper for the native IFSelect_SelectSignedShared object, built on
 * IFSelect_SelectExplore. It exposes the native type descriptor through Module1 and a DownCast
 * that prefers a registered subclass wrapper and otherwise wraps the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectSignedShared : IFSelect_SelectExplore
    {
        #region
        /// <summary>
        /// The pointer travels up to IFSelect_SelectExplore cast to that base's native type.
        /// </summary>
        public unsafe IFSelect_SelectSignedShared(global::IFSelect_SelectSignedShared* instance)
            : base((global::IFSelect_SelectExplore*)instance)
        {
        }

        public IFSelect_SelectSignedShared(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqh());   //type_descriptor()
            }
        }

        /// <summary>
        /// A null pointer returns null. For a non-null one, the registered subclasses of this type
        /// are tried in the map's order through their public static DownCast; for example, if the
        /// first returns null and the second returns a wrapper, the second's wrapper is the result.
        /// Only when none answers is a new IFSelect_SelectSignedShared created.
        /// </summary>
        static public unsafe IFSelect_SelectSignedShared DownCast(global::IFSelect_SelectSignedShared* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectSignedShared);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectSignedShared)instance;
                }
            }

            return new IFSelect_SelectSignedShared(val);
        }

        /// <summary>
        /// Zero converts to a null pointer, which the typed overload maps to null.
        /// </summary>
        static public unsafe IFSelect_SelectSignedShared DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectSignedShared*)val.ToPointer());
        }
    }
}
