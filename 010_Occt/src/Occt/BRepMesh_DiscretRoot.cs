using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Occt
{
    public unsafe partial class BRepMesh_DiscretRoot : Standard_Transient
    {
        public unsafe BRepMesh_DiscretRoot(global::BRepMesh_DiscretRoot* instance) : base((global::Standard_Transient*)instance) { }
        public BRepMesh_DiscretRoot(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.DiscretRootTypeDescriptor()); }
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
        public static unsafe BRepMesh_DiscretRoot DownCast(global::BRepMesh_DiscretRoot* val)
        {
            if (val == null)
            {
                return null;
            }

            // Each registered subclass gets its own DownCast first, so the most derived match
            // registered is returned rather than this base wrapper.
            Type type = typeof(BRepMesh_DiscretRoot);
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
                        return (BRepMesh_DiscretRoot)ret_val;
                    }
                }
            }
            // Fallback when no subclass is registered or none matched.
            return new BRepMesh_DiscretRoot(val);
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
        public static unsafe BRepMesh_DiscretRoot DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::BRepMesh_DiscretRoot*)val.ToPointer());
        }

        /// <summary>
        ///  Returns the shape to be discretized.
        /// </summary>
        public unsafe TopoDS_Shape Shape
        {
            // The shape lives at byte offset 8 of the native object, and the getter converts that
            // field at that address.
            get { var ret_val = Module1._ToNET((global::TopoDS_Shape*)((System.IntPtr)Transient + 8), false); GC.KeepAlive(this); return ret_val; }
            // The setter assigns into the native field through AssignShape instead of replacing
            // the pointer.
            set { var p = Transient; global::TopoDS_Shape* ptr = Module1._ToCPP(value); Module1.AssignShape((global::TopoDS_Shape*)((System.IntPtr)p + 8), ptr); GC.KeepAlive(this); }
        }

        /// <summary>
        ///  Returns the status of this builder.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { var ret_val = *(byte*)((System.IntPtr)Transient + 20) != 0; GC.KeepAlive(this); return ret_val; }
        }
    }
}
