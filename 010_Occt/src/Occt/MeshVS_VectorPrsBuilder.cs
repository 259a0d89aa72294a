/*
 * Exposes the native MeshVS_VectorPrsBuilder as a subclass of MeshVS_PrsBuilder and picks the most
 * specific managed wrapper for a pointer. DownCast looks up the subtypes registered for this class
 * in Standard_Transient.classTree.subclassMap and calls each one's public static DownCast by
 * reflection with the address. It returns the first non-null result, or wraps the pointer as this
 * class when no subtype answers. type_descriptor converts the result of Module1.bysm through
 * Module1._ToNET.
 */
using System;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class MeshVS_VectorPrsBuilder : MeshVS_PrsBuilder
    {
        #region  构造函数
        public MeshVS_VectorPrsBuilder(global::MeshVS_VectorPrsBuilder * instance)
            : base((global::MeshVS_PrsBuilder *)instance)
        {
        }
        public MeshVS_VectorPrsBuilder(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion

        public static new unsafe Occt.Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.bysm());
            }
        }

        /// <summary>
        /// A null pointer returns null before any lookup.
        /// </summary>
        public new static unsafe MeshVS_VectorPrsBuilder DownCast(global::MeshVS_VectorPrsBuilder* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (MeshVS_VectorPrsBuilder)))
            {
                foreach (Type subtype in Standard_Transient.classTree.subclassMap[typeof (MeshVS_VectorPrsBuilder)])
                {
                    // The address is boxed as IntPtr, so reflection binds to each subtype's IntPtr
                    // overload. A null result moves on to the next registered subtype.
                    object downcast = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null,
                        new object[] { (IntPtr)val });
                    if (downcast != null)
                        return (MeshVS_VectorPrsBuilder)downcast;
                }
            }
            return new MeshVS_VectorPrsBuilder(val);
        }
        /// <summary>
        /// No zero check is made here. IntPtr.Zero becomes a null pointer, which the overload above
        /// turns into null.
        /// </summary>
        public static MeshVS_VectorPrsBuilder DownCast(IntPtr val)
        {
            return MeshVS_VectorPrsBuilder.DownCast((global::MeshVS_VectorPrsBuilder*)((IntPtr)val).ToPointer());
        }
    }
}
