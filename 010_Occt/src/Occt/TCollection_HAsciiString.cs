/*
 * Wraps a native handle-based ASCII string as a Standard_Transient subclass. It declares no
 * properties or methods of its own. It only supplies the type descriptor obtained from
 * Module1.bqga and the DownCast pair. DownCast tries each registered subclass through reflection
 * before falling back to a wrapper of this class.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class TCollection_HAsciiString: Standard_Transient
    {
        /// <summary>
        /// The native pointer is upcast to Standard_Transient for the base constructor; DownCast
        /// uses this constructor as its fallback.
        /// </summary>
        unsafe public TCollection_HAsciiString(global::TCollection_HAsciiString *instance): base((global::Standard_Transient *)instance) {}
        public TCollection_HAsciiString(NativeInit.InitMode init): base(init)
        {
        }
        /// <summary>
        /// Returns Occt type descriptor for this class
        /// </summary>
        new public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bqga()); }
        }

        /// <summary>
        /// Returns .NET type from the search
        /// </summary>
        new public static unsafe TCollection_HAsciiString DownCast(global::TCollection_HAsciiString* val)
        {
            // A null native pointer gives null, never an empty wrapper.
            if (val == null) return null;

            Type tp = typeof(TCollection_HAsciiString);
            // Subclasses are tried in the order stored in classTree.subclassMap, and one that
            // returns null lets the next one try.
            if (classTree.subclassMap.ContainsKey(tp)) {
                foreach (Type nextTp in classTree.subclassMap[tp]) {
                    Object nextRes = nextTp.InvokeMember("DownCast",
                        BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null,
                        new Object[] { (IntPtr)val});
                    if (nextRes != null)
                        return (TCollection_HAsciiString)nextRes;
                }
            }

            // Reached when no subclass is registered or none of them accepted the pointer.
            return new TCollection_HAsciiString(val);

        }

        /// <summary>
        /// Methods invoked from packages other than geom_r, which instance
        /// is .NET object which instantiates a C++ class extended to .NET
        /// </summary>
        new public static unsafe TCollection_HAsciiString DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, which the overload above turns into a null
            // result.
            return DownCast((global::TCollection_HAsciiString*)val.ToPointer());
        }

        #region  PropertiesGenerator 

        #endregion

        #region Methods

        #endregion

    }
}
