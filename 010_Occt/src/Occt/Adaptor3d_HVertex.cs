/*
 * Wraps a native Adaptor3d_HVertex pointer as a Standard_Transient and adds its type descriptor
 * and down-cast. The down-cast walks the subtypes that Standard_Transient.classTree.subclassMap
 * lists for Adaptor3d_HVertex and invokes each one's static DownCast by reflection. The most
 * specific registered wrapper that accepts the pointer is returned, and a plain Adaptor3d_HVertex
 * is the fallback.
 */
namespace Occt
{
    using System;

    public class Adaptor3d_HVertex : Standard_Transient
    {
        #region Constructors

        public unsafe Adaptor3d_HVertex(global::Adaptor3d_HVertex* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public Adaptor3d_HVertex(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Each read asks Module1.bpop() again and converts the result through Module1._ToNET.
            get { return Module1._ToNET(Module1.bpop()); }
        }

        public static unsafe Adaptor3d_HVertex DownCast(global::Adaptor3d_HVertex* val)
        {
            // Null in gives null out, before any subtype lookup.
            if (val == null)
            { return null; }

            Type type = typeof(Adaptor3d_HVertex);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Subtypes are tried in the map's enumeration order, and each subtype's own
                // DownCast repeats this search for its own registered subtypes.
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    downCastParams[0] = valNPtr;

                    Object result = subType.InvokeMember("DownCast",
                                                  System.Reflection.BindingFlags.InvokeMethod |
                                                  System.Reflection.BindingFlags.Static |
                                                  System.Reflection.BindingFlags.Public,
                                                  null,
                                                  null,
                                                  downCastParams);
                    if (result != null)
                    {
                        return (Adaptor3d_HVertex)result;
                    }
                }
            }

            // Reached when the type has no map entry or every subtype returned null.
            return new Adaptor3d_HVertex(val);
        }

        public static unsafe Adaptor3d_HVertex DownCast(IntPtr val)
        {
            // The IntPtr form is what reflection calls on subtypes, and IntPtr.Zero ends up
            // returning null.
            return DownCast((global::Adaptor3d_HVertex*)val.ToPointer());
        }

        #endregion
    }
}
