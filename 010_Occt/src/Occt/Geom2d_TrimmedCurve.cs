/*
 * Wraps a native Geom2d_TrimmedCurve as a managed Geom2d_BoundedCurve. DownCast turns a native
 * pointer into the most specific registered managed subclass, falling back to this class.
 */
using System;
using System.Reflection;
namespace Occt
{
    public class Geom2d_TrimmedCurve : Geom2d_BoundedCurve
    {
        #region [Ctor]
        /// <summary>
        /// The pointer is cast to the base native type because the base constructor takes that
        /// type.
        /// </summary>
        public unsafe Geom2d_TrimmedCurve(global::Geom2d_TrimmedCurve* instance)
            : base((global::Geom2d_BoundedCurve*)instance)
        {
        }
        public Geom2d_TrimmedCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion
        #region rf.type_descriptor
        static public unsafe Standard_Type type_descriptor
        {
            // Returns the value of Module1.bvnb converted through Module1._ToNET; a new object is
            // produced on each get.
            get => Module1._ToNET(Module1.bvnb());
        }
        #endregion
        #region rf.DownCast
        static public unsafe Geom2d_TrimmedCurve DownCast(global::Geom2d_TrimmedCurve* val)
        {
            if (val == null) return null;
            var type_ = typeof(Geom2d_TrimmedCurve);
            // Subclasses are tried only when classTree lists some for this type; without an entry,
            // the pointer is wrapped directly as this class.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
                foreach (var item in Standard_Transient.classTree.subclassMap[type_])
                {
                    Object rst_;
                    object[] para_ = new object[1];
                    IntPtr local_0 = (IntPtr)val;
                    para_[0] = local_0;
                    // The argument is boxed as an IntPtr, so reflection binds to each subclass's
                    // DownCast(IntPtr) overload. The first non-null result in map order wins.
                    rst_ = item.InvokeMember("DownCast",
                   BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static,
                   null, null, para_);
                    if (rst_ != null)
                        return (Geom2d_TrimmedCurve)rst_;
                }
            // Reached when no subclass is registered or every subclass returned null.
            return new Geom2d_TrimmedCurve(val);
        }
        static public unsafe Geom2d_TrimmedCurve DownCast(IntPtr val)
            => DownCast((global::Geom2d_TrimmedCurve*)val.ToPointer());
        #endregion

    }
}
