/*
 * Wraps a native points primitive array as a managed subclass of Graphic3d_ArrayOfPrimitives. It
 * adds only its own type descriptor and DownCast overloads, so every vertex, edge and bound
 * operation comes from the base class. Both constructors pass their argument straight to the base,
 * and this type keeps no managed state of its own.
 */
using System;

namespace Occt
{
    public unsafe class Graphic3d_ArrayOfPoints : Graphic3d_ArrayOfPrimitives
    {
        public Graphic3d_ArrayOfPoints(global::Graphic3d_ArrayOfPoints* instance) : base((global::Graphic3d_ArrayOfPrimitives*)instance) {}
        public Graphic3d_ArrayOfPoints(NativeHandles.NativeInit.InitMode init) : base(init) {}
        /// <summary>
        /// Hides the base descriptor with the one bqxu returns, converted to a managed
        /// Standard_Type by _ToNET.
        /// </summary>
        public static new unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bqxu());
            }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise each subclass registered for this type in
        /// classTree.subclassMap is tried through its public static DownCast taking an IntPtr, and
        /// the first non-null answer is returned. If no subclass answers, the pointer is wrapped as
        /// this type.
        /// </summary>
        public static new unsafe Graphic3d_ArrayOfPoints DownCast(global::Graphic3d_ArrayOfPoints* val) {
            if(val == null)
            {
                return null;
            }
            System.Type thisType = typeof(Graphic3d_ArrayOfPoints);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[thisType])
                {
                    object _result = subclassType.InvokeMember("DownCast", 
                                (System.Reflection.BindingFlags.Static |
                                 System.Reflection.BindingFlags.Public |
                                 System.Reflection.BindingFlags.InvokeMethod),
                                null, null, new object[] {
                                    (System.IntPtr)(val)
                                });
                    if(_result != null)
                    {
                        return (Graphic3d_ArrayOfPoints)_result;
                    }
                }
            }
            return new Graphic3d_ArrayOfPoints(val);
        }
        /// <summary>
        /// This is the overload that reflective DownCast loops bind to, because they pass the
        /// pointer boxed as an IntPtr.
        /// </summary>
        public static new unsafe Graphic3d_ArrayOfPoints DownCast(System.IntPtr val) {
            return DownCast((global::Graphic3d_ArrayOfPoints*)val.ToPointer());
        }
    }
}
