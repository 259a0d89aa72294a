/*
 * Wraps a native Adaptor3d_IsoCurve pointer as an Adaptor3d_Curve with a type descriptor and a
 * down-cast. Down-casting consults Standard_Transient.classTree.subclassMap for subtypes
 * registered under Adaptor3d_IsoCurve and lets each try the pointer through its reflected static
 * DownCast. The first wrapper returned is cast back to this type, and otherwise a new
 * Adaptor3d_IsoCurve wraps the pointer directly.
 */
namespace Occt
{
    using System;

    public class Adaptor3d_IsoCurve : Adaptor3d_Curve
    {
        #region Constructors

        public unsafe Adaptor3d_IsoCurve(global::Adaptor3d_IsoCurve* instance)
            : base((global::Adaptor3d_Curve*) instance)
        {
        }

        public Adaptor3d_IsoCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // The descriptor comes from Module1.bpot() via Module1._ToNET and is recomputed on
            // each access.
            get { return Module1._ToNET(Module1.bpot()); }
        }

        public static unsafe Adaptor3d_IsoCurve DownCast(global::Adaptor3d_IsoCurve* val)
        {
            // Returns null for a null pointer without consulting the subtype map.
            if (val == null)
            { return null; }

            Type type = typeof(Adaptor3d_IsoCurve);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    // Each subtype receives the pointer as IntPtr, so it must expose a public
                    // static DownCast(IntPtr), or InvokeMember throws.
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
                        // A registered subtype derives from this class, so the cast of its result
                        // succeeds.
                        return (Adaptor3d_IsoCurve)result;
                    }
                }
            }

            return new Adaptor3d_IsoCurve(val);
        }

        public static unsafe Adaptor3d_IsoCurve DownCast(IntPtr val)
        {
            // Converts IntPtr to the typed pointer, and IntPtr.Zero gives null.
            return DownCast((global::Adaptor3d_IsoCurve*)val.ToPointer());
        }

        #endregion
    }
}
