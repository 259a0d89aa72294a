using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public unsafe class BRepMesh_DataStructureOfDelaun : Standard_Transient
    {
        public unsafe BRepMesh_DataStructureOfDelaun(global::BRepMesh_DataStructureOfDelaun* instance) : base((global::Standard_Transient*)instance) { }
        public BRepMesh_DataStructureOfDelaun(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.DataStructureOfDelaunTypeDescriptor()); }
        }

        /// <summary>
        /// Downcast method
        ///   allows safely replacing handle constructs like 
        ///    Handle(Type) TypeHandle =
        ///     Handle(Type)::DownCast(AnObject);
        ///   IF (!TypeHandle.IsNull())...
        ///  with a call to the method of the static type like ,as
        /// the example below demonstrate, casting a
        /// Geom_Curve pointer to a Geom_Line pointer:
        ///    recommended style is :
        ///     if (AGeometryPtr->IsKind(STANDARD_TYPE(Geom_Line)))
        ///     {
        ///     LinePtr = (Handle(Geom_Line)::DownCast(AGeometryPtr));
        ///     ShowLinePoints (LinePtr);
        ///     }
        ///    old deprecated style is :
        ///      TheLinePtr =
        ///      Handle(Geom_Line)::DownCast(AGeometryPtr);
        /// IF (!TheLinePtr.IsNull()) ShowLine (TheLinePtr);
        /// @return	
        /// </summary>		
        /// <param name="val">Class Instance</param>
        public static unsafe BRepMesh_DataStructureOfDelaun DownCast(global::BRepMesh_DataStructureOfDelaun* val)
        {
            // A null pointer returns null without any reflection lookup.
            if (val == null)
            {
                return null;
            }

            Type type = typeof(BRepMesh_DataStructureOfDelaun);
            // Each registered subclass gets its own DownCast first, so the most derived match
            // registered is returned rather than this base wrapper.
            if (classTree.subclassMap.ContainsKey(type))
            {
                // Order follows the map's list; the first subclass returning non-null wins.
                foreach (Type t in classTree.subclassMap[type])
                {
                    // The pointer is boxed as IntPtr, so each subclass needs a public static
                    // DownCast taking IntPtr.
                    object ret_val = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (ret_val != null)
                    {
                        return (BRepMesh_DataStructureOfDelaun)ret_val;
                    }
                }
            }
            // Fallback when no subclass is registered or none matched.
            return new BRepMesh_DataStructureOfDelaun(val);
        }

        /// <summary>
        /// Downcast method
        ///   allows safely replacing handle constructs like 
        ///    Handle(Type) TypeHandle =
        ///     Handle(Type)::DownCast(AnObject);
        ///   IF (!TypeHandle.IsNull())...
        ///  with a call to the method of the static type like ,as
        /// the example below demonstrate, casting a
        /// Geom_Curve pointer to a Geom_Line pointer:
        ///    recommended style is :
        ///     if (AGeometryPtr->IsKind(STANDARD_TYPE(Geom_Line)))
        ///     {
        ///     LinePtr = (Handle(Geom_Line)::DownCast(AGeometryPtr));
        ///     ShowLinePoints (LinePtr);
        ///     }
        ///    old deprecated style is :
        ///      TheLinePtr =
        ///      Handle(Geom_Line)::DownCast(AGeometryPtr);
        /// IF (!TheLinePtr.IsNull()) ShowLine (TheLinePtr);
        /// @return	
        /// </summary>		
        /// <param name="val">Class Instance</param>
        public static unsafe BRepMesh_DataStructureOfDelaun DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::BRepMesh_DataStructureOfDelaun*)val.ToPointer());
        }
    }
}
