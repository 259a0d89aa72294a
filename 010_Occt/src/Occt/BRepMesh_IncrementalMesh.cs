/*
 * Wraps a native incremental mesher pointer as a BRepMesh_DiscretRoot wrapper. DownCast first lets
 * the more specific managed subclasses registered in the shared class tree claim the pointer, and
 * only otherwise builds a plain BRepMesh_IncrementalMesh. A static property reads and writes the
 * native default parallel setting directly.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    unsafe public class BRepMesh_IncrementalMesh : BRepMesh_DiscretRoot
    {
        public BRepMesh_IncrementalMesh(global::BRepMesh_IncrementalMesh* instance)
            : base((global::BRepMesh_DiscretRoot*)instance)
        {
        }
        public BRepMesh_IncrementalMesh(NativeInit.InitMode init)
            : base(init)
        {
        }
        public static new Standard_Type type_descriptor
        {
            get
            {
                return NativeMethods._ToNET(NativeMethods.BRepMesh_IncrementalMesh___BRepMesh_IncrementalMesh_type_descriptor());
            }
        }
        public static new BRepMesh_IncrementalMesh DownCast(global::BRepMesh_IncrementalMesh* val)
        {
            if (val == null)
            {
                return null;
            }
            BRepMesh_IncrementalMesh obj;
            var m_SubclassMap = Standard_Transient.classTree.subclassMap;
            var argType = typeof(BRepMesh_IncrementalMesh);
            // The subclass map lists managed types registered under this type. Each one's public
            // static DownCast is invoked by reflection with the pointer as an IntPtr, and the
            // first non-null result is returned.
            if (m_SubclassMap.ContainsKey(argType))
            {
                foreach (var item in m_SubclassMap[argType])
                {
                    var param = new object[] { new IntPtr(val) };
                    obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                           null, null, param) as BRepMesh_IncrementalMesh;
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            // Used when no subclass is registered or none of them produced a wrapper.
            return new BRepMesh_IncrementalMesh(val);
        }
        public static new BRepMesh_IncrementalMesh DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so the result is null.
            return DownCast((global::BRepMesh_IncrementalMesh*)val.ToPointer());
        }
        public static bool IsParallelDefault
        {
            get
            {
                // Static, so the value is not stored per instance. Each get and set goes straight
                // to the native call.
                return NativeMethods.BRepMesh_IncrementalMesh_IsParallelDefault();
            }
            set
            {
                NativeMethods.BRepMesh_IncrementalMesh_SetParallelDefault(value);
            }
        }
    }
}
