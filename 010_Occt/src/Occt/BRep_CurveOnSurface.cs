/*
 * Binds a native BRep_CurveOnSurface to a managed class under BRep_GCurve. Its DownCast walks the
 * subclass map recorded on Standard_Transient, so a pointer may come back as a more derived
 * wrapper. For example, if BRep_CurveOnClosedSurface is listed under this type, its DownCast is
 * tried first and whatever non-null wrapper it returns is handed back.
 */
using System;

namespace Occt
{
    public unsafe class BRep_CurveOnSurface : BRep_GCurve
    {
        public BRep_CurveOnSurface(global::BRep_CurveOnSurface * instance)
            : base((global::BRep_GCurve *)instance)
        {
        }

        /// <summary>
        /// The InitMode constructor passes the mode straight to BRep_GCurve without supplying a
        /// native pointer.
        /// </summary>
        public BRep_CurveOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_CurveOnSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_CurveOnSurface DownCast(global::BRep_CurveOnSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_CurveOnSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    // The first non-null result ends the search, so the order of entries in the
                    // map decides which subclass wins.
                    if (ret != null)
                        return (BRep_CurveOnSurface)ret;
                }
            }

            return new BRep_CurveOnSurface(val);
        }

        public static new BRep_CurveOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_CurveOnSurface *)val);
        }
    }
}
