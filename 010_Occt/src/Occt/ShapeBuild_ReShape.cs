/*
 * Wraps a native ShapeBuild_ReShape as a subclass of the BRepTools_ReShape wrapper. Its members do
 * nothing beyond the type descriptor, the constructors and DownCast. DownCast returns null for a
 * null pointer. Otherwise it first offers the pointer to any subclass wrappers registered in
 * classTree.subclassMap and, failing that, wraps it as this type.
 */
using System;
using Occt;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public unsafe class ShapeBuild_ReShape : BRepTools_ReShape
    {
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.caaz());
            }
        }

        public ShapeBuild_ReShape(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public ShapeBuild_ReShape(global::ShapeBuild_ReShape* instance) : base((global::BRepTools_ReShape*)instance)
        {
        }
        public new static ShapeBuild_ReShape DownCast(global::ShapeBuild_ReShape* val)
        {
            if (val == null)
            {
                return null;
            }

            // Registered subclasses are tried in list order through reflection on their static
            // DownCast(IntPtr). The first non-null result is cast to ShapeBuild_ReShape and
            // returned.
            Type realType = typeof(ShapeBuild_ReShape);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(realType))
            {
                foreach (Type type in Occt.Standard_Transient.classTree.subclassMap[realType])
                {
                    object res = type.InvokeMember("DownCast", (BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static), null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (ShapeBuild_ReShape)res;
                    }
                }
            }
            return new ShapeBuild_ReShape(val);
        }

        public new static ShapeBuild_ReShape DownCast(IntPtr val)
        {
            return ShapeBuild_ReShape.DownCast((global::ShapeBuild_ReShape*)val.ToPointer());
        }

    };

}
