/*
 * Wraps a native selection filter derived from the composition filter wrapper and exposes its
 * filter type as a read-write property backed by two Module1 entry points. Construction from a raw
 * pointer or an init mode is passed to the base wrapper. DownCast resolves a raw pointer to the
 * most derived registered wrapper class.
 */
namespace Occt
{
    using System;

    public partial class SelectMgr_AndOrFilter : SelectMgr_CompositionFilter
    {
        public unsafe SelectMgr_AndOrFilter(global::SelectMgr_AndOrFilter* instance) : base((global::SelectMgr_CompositionFilter*) instance) { }

        public SelectMgr_AndOrFilter(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Built from bpxs on each read; being static and new, it hides the base class descriptor.
        /// </summary>
        public new static unsafe global::Occt.Standard_Type type_descriptor
        {
            get { return global::Occt.Module1._ToNET(global::Occt.Module1.bpxs()); }
        }

        /// <summary>
        /// Returns null for null. Otherwise each registered subclass's static DownCast is tried
        /// through reflection with the pointer as an IntPtr, and the first non-null wrapper is
        /// returned. If none matches, a new SelectMgr_AndOrFilter is built over the same pointer.
        /// </summary>
        public new static unsafe global::Occt.SelectMgr_AndOrFilter DownCast(global::SelectMgr_AndOrFilter* val)
        {
            if (val == null)
            {
                return null;
            }

            object resultObj;
            object[] paramObs;
            Type sType = typeof(SelectMgr_AndOrFilter);
            if (classTree.subclassMap.ContainsKey(sType))
            {
                foreach (Type t in classTree.subclassMap[sType])
                {
                    paramObs = new object[1];
                    IntPtr tempVal773829280 = new IntPtr(val);
                    paramObs[0] = tempVal773829280;
                    resultObj = t.InvokeMember("DownCast",
                        (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                         System.Reflection.BindingFlags.Public), null, null,
                        paramObs);
                    if (resultObj != null)
                    {
                        return (SelectMgr_AndOrFilter) resultObj;
                    }
                }
            }

            return new SelectMgr_AndOrFilter(val);
        }


        public static unsafe global::Occt.SelectMgr_AndOrFilter DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and so returns null.
            return DownCast((global::SelectMgr_AndOrFilter*) val.ToPointer());
        }

        public unsafe global::Occt.SelectMgr_FilterType FilterType
        {
            get
            {
                global::Occt.SelectMgr_FilterType tempRet;
                // The getter casts the native integer result to the managed enum, and the setter
                // casts the managed value back to the native enum. Both enums must therefore use
                // the same numeric values.
                tempRet =
                    ((global::Occt.SelectMgr_FilterType) (global::Occt.Module1.bjqy(this.Transient)));
                GC.KeepAlive(this);
                return tempRet;
            }
            set
            {
                global::Occt.Module1.bjqz(this.Transient,
                    ((global::SelectMgr_FilterType) (value)));
                GC.KeepAlive(this);
            }
        }
    }
}
