/*
 * Exposes a native selection object to .NET. Each property passes the object's native pointer
 * (Transient) to a Module1 entry point and converts or wraps the result. DownCast turns a raw
 * pointer into the most derived registered wrapper by asking each subclass listed in
 * classTree.subclassMap in turn, falling back to a plain AIS_Selection. Objects builds a fresh
 * list wrapper over the native owner list on every read.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class AIS_Selection : Standard_Transient
    {
        public unsafe AIS_Selection(global::AIS_Selection* instance) : base((global::Standard_Transient*) instance) { }

        public AIS_Selection(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static unsafe global::Occt.Standard_Type type_descriptor
        {
            get { return global::Occt.Module1._ToNET(global::Occt.Module1.bpxr()); }
        }

        /// <summary>
        /// Null maps to null. Otherwise each registered subclass's public static DownCast is
        /// invoked by reflection with the pointer as an IntPtr. The first non-null result is
        /// returned, so the order of the subclass list decides which wrapper wins; with no match a
        /// base wrapper is built.
        /// </summary>
        public new static unsafe global::Occt.AIS_Selection DownCast(global::AIS_Selection* val)
        {
            if (val == null)
            {
                return null;
            }

            object resultObj;
            object[] paramObs;
            Type sType = typeof(AIS_Selection);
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
                        return (AIS_Selection) resultObj;
                    }
                }
            }

            return new AIS_Selection(val);
        }


        /// <summary>
        /// Entry point for callers holding an IntPtr; a zero IntPtr becomes a null pointer and
        /// therefore returns null.
        /// </summary>
        public static unsafe global::Occt.AIS_Selection DownCast(System.IntPtr val)
        {
            return DownCast((global::AIS_Selection*) val.ToPointer());
        }

        public unsafe AIS_NListOfEntityOwner Objects
        {
            get
            {
                AIS_NListOfEntityOwner tempRet;
                // A new list wrapper is created on each read, all over the native list returned by
                // arcc, so edits through one are visible through the others.
                tempRet =
                    new global::Occt.AIS_NListOfEntityOwner(
                        (NativeBaseList*) (global::Occt.Module1.arcc(this.Transient)));
                GC.KeepAlive(this);
                return tempRet;
            }
        }

        public unsafe int Extent
        {
            get
            {
                int tempRet;
                tempRet = global::Occt.Module1.arcd(this.Transient);
                GC.KeepAlive(this);
                return tempRet;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool tempRet;
                // The native return value is cast to bool and marshalled as a one-byte value.
                tempRet = ((bool) (global::Occt.Module1.arce(this.Transient)));
                GC.KeepAlive(this);
                return tempRet;
            }
        }

        public unsafe bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool tempRet;
                // More and Value are separate native calls on the selection itself, independent of
                // any enumerator obtained from Objects.
                tempRet = ((bool) (global::Occt.Module1.arcf(this.Transient)));
                GC.KeepAlive(this);
                return tempRet;
            }
        }

        public unsafe SelectMgr_EntityOwner Value
        {
            get
            {
                SelectMgr_EntityOwner tempRet;
                tempRet =
                    global::Occt.Module1._ToNET(global::Occt.Module1.arcg(this.Transient));
                GC.KeepAlive(this);
                return tempRet;
            }
        }
    }
}
