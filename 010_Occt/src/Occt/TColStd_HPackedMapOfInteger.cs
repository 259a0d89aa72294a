/*
 * Managed handle for a native object that embeds a packed integer map 8 bytes past its start. Map
 * and ChangeMap both hand out non-owning views of that embedded map. The Map setter passes another
 * map to the native Assign call with the embedded map as target instead of swapping pointers.
 * DownCast picks the most derived registered wrapper for a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace Occt
{
    public class TColStd_HPackedMapOfInteger : Standard_Transient
    {
        public unsafe TColStd_HPackedMapOfInteger(global::TColStd_HPackedMapOfInteger* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public TColStd_HPackedMapOfInteger(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }


        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.TColStd_HPackedMapOfInteger_get_type_descriptor();
                return Module1._ToNET(__ret);
            }
        }

        public unsafe static new TColStd_HPackedMapOfInteger DownCast(global::TColStd_HPackedMapOfInteger* val)
        {
            if (val == null) return null;
            // Each registered subclass's static DownCast is called by reflection with the address;
            // the first non-null result is returned, else a plain wrapper of this class.
            if (classTree.subclassMap.ContainsKey(typeof(TColStd_HPackedMapOfInteger))) {
                foreach (var type in classTree.subclassMap[typeof(TColStd_HPackedMapOfInteger)]) {
                    var ret = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {(IntPtr) val});
                    if (ret != null) 
                        return (TColStd_HPackedMapOfInteger) ret;
                }
            }
            return new TColStd_HPackedMapOfInteger(val);

        }

        public unsafe static new TColStd_HPackedMapOfInteger DownCast(IntPtr val)
        {
            return TColStd_HPackedMapOfInteger.DownCast((global::TColStd_HPackedMapOfInteger*) val.ToPointer());
        }

        // Public property(s)
        public unsafe TColStd_PackedMapOfInteger Map
        {
            get
            {
                // The view does not own the map, so disposing it leaves this handle's data intact.
                var __netret = new TColStd_PackedMapOfInteger((global::TColStd_PackedMapOfInteger*)(((nint) this.Transient + 8)), false);
                GC.KeepAlive(this);
                return __netret;
            }
            set
            {
                // A null map throws before any native call, leaving the embedded map unchanged.
                if (object.ReferenceEquals(value, null)) {
                    throw new NullReferenceException();
                }
                global::TColStd_PackedMapOfInteger* __nativevalue = value.NativeInstance;
                // The embedded map is the target and value's native map the source of the native
                // Assign; no wrapper takes over value's pointer.
                Module1.TColStd_PackedMapOfInteger_Assign((global::TColStd_PackedMapOfInteger*) (((nint) this.Transient + 8)), __nativevalue);
                GC.KeepAlive(this);
            }
        }
        public unsafe TColStd_PackedMapOfInteger ChangeMap
        {
            get
            {
                var __nativeThisPtr = (global::TColStd_PackedMapOfInteger*)(((nint) this.Transient + 8));
                TColStd_PackedMapOfInteger __ret = null;
                // This is the same embedded address as Map, returned as a non-owning view through
                // which callers can modify the embedded map.
                if (__nativeThisPtr != null) __ret = new TColStd_PackedMapOfInteger(__nativeThisPtr, deleteOnFinalize: false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
