/*
 * Wraps a native marker-image object as a Standard_Transient subclass. DownCast turns a native
 * pointer into the most specific registered .NET wrapper. It asks each subclass listed in
 * classTree.subclassMap, through reflection, to cast the pointer, and falls back to a plain
 * wrapper of this class. The property getters pass the Transient pointer to Module1 entry points
 * and convert what comes back. Each getter keeps this object alive until its native call has
 * returned.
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
    public class Graphic3d_MarkerImage: Standard_Transient
    {
        /// <summary>
        /// The typed native pointer is upcast to Standard_Transient for the base constructor;
        /// DownCast falls back to this constructor.
        /// </summary>
        unsafe public Graphic3d_MarkerImage(global::Graphic3d_MarkerImage *instance): base((global::Standard_Transient *)instance) {}
        public Graphic3d_MarkerImage(NativeInit.InitMode init): base(init)
        {
        }
        /// <summary>
        /// Returns Occt type descriptor for this class
        /// </summary>
        new public static unsafe Standard_Type type_descriptor
        {
            // Module1.bqgf supplies the native descriptor, and _ToNET converts it into the managed
            // Standard_Type.
            get { return Module1._ToNET(Module1.bqgf()); }
        }

        /// <summary>
        /// Returns .NET type from the search
        /// </summary>
        new public static unsafe Graphic3d_MarkerImage DownCast(global::Graphic3d_MarkerImage* val)
        {
            // A null native pointer gives null rather than a wrapper, so callers must handle a
            // null result.
            if (val == null) return null;

            Type tp = typeof(Graphic3d_MarkerImage);
            if (classTree.subclassMap.ContainsKey(tp)) {
                foreach (Type nextTp in classTree.subclassMap[tp]) {
                    // Each subclass is called through its public static DownCast(IntPtr) overload.
                    // The first non-null result wins, so when more than one subclass accepts the
                    // pointer, the order of the list decides which wrapper is built.
                    Object nextRes = nextTp.InvokeMember("DownCast",
                        BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null,
                        new Object[] { (IntPtr)val});
                    if (nextRes != null)
                        return (Graphic3d_MarkerImage)nextRes;
                }
            }

            // Reached when no subclass is registered for this type or none of them accepted the
            // pointer.
            return new Graphic3d_MarkerImage(val);

        }

        /// <summary>
        /// Methods invoked from packages other than geom_r, which instance
        /// is .NET object which instantiates a C++ class extended to .NET
        /// </summary>
        new public static unsafe Graphic3d_MarkerImage DownCast(IntPtr val)
        {
            // The IntPtr is reinterpreted with no offset applied, so a zero IntPtr becomes null
            // and the call returns null.
            return DownCast((global::Graphic3d_MarkerImage*)val.ToPointer());
        }

        #region  PropertiesGenerator 

        /// <summary>
        ///     <para>const Image_PixMap& GetImage() const;</para>
        /// </summary>
        public unsafe Image_PixMap Image
        {
            get {
                var ret = Module1._ToNET(Module1.bqge(Transient));
                // KeepAlive stops the garbage collector from finalizing this wrapper, which could
                // release the native object, before the native call that read Transient has
                // finished.
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>const Image_PixMap& GetImageAlpha() const;</para>
        /// </summary>
        public unsafe Image_PixMap ImageAlpha
        {
            get {
                var ret = Module1._ToNET(Module1.bqgd(Transient));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>TCollection_AsciiString GetImageId() const { return myImageId;}</para>
        /// </summary>
        public unsafe TCollection_AsciiString ImageId
        {
            get {
                // Unlike Image and ImageAlpha, the native result is wrapped in a new
                // TCollection_AsciiString here rather than passed through _ToNET.
                TCollection_AsciiString ret = new TCollection_AsciiString(Module1.bqgc(Transient));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>TCollection_AsciiString GetImageAlphaId() const { return myImageAlphaId;}</para>
        /// </summary>
        public unsafe TCollection_AsciiString ImageAlphaId
        {
            get {
                TCollection_AsciiString ret = new TCollection_AsciiString(Module1.bqgb(Transient));
                System.GC.KeepAlive(this);
                return ret;
            }
        }


        #endregion

        #region Methods

        #endregion

    }
}
