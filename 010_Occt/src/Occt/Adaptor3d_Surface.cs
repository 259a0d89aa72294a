/*
 * Wraps a native Adaptor3d_Surface pointer as a Standard_Transient and offers a type descriptor
 * and a down-cast to the most specific registered wrapper. DownCast looks up the subtypes listed
 * for Adaptor3d_Surface in Standard_Transient.classTree.subclassMap, hands each the pointer as an
 * IntPtr through its reflected public static DownCast, and returns the first non-null result. If
 * the type has no entry, or every subtype returns null, the pointer is wrapped as
 * Adaptor3d_Surface itself.
 */
namespace Occt
{
    using System;

    /// <summary>
    /// * Describes the common behavior of surfaces in the package Adaptor3d.
    ///  *
    ///  * The main role of this class is to provide a uniform interface for surfaces
    ///  * suitable for usage by algorithms which need not know the geometric nature
    ///  * of the surface.
    /// </summary>
    public class Adaptor3d_Surface : Standard_Transient
    {
        #region Constructors

        public unsafe Adaptor3d_Surface(global::Adaptor3d_Surface* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public Adaptor3d_Surface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Calls Module1.bpng() and converts the result with Module1._ToNET on every read.
            get { return Module1._ToNET(Module1.bpng()); }
        }

        public static unsafe Adaptor3d_Surface DownCast(global::Adaptor3d_Surface* val)
        {
            // A null pointer yields null, not an empty wrapper.
            if (val == null)
            { return null; }

            Type type = typeof(Adaptor3d_Surface);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    downCastParams[0] = valNPtr;

                    // Binds by name with a static public invoke on the subtype, so the subtype
                    // must declare a public static DownCast that accepts an IntPtr.
                    Object result = subType.InvokeMember("DownCast",
                                                  System.Reflection.BindingFlags.InvokeMethod |
                                                  System.Reflection.BindingFlags.Static |
                                                  System.Reflection.BindingFlags.Public,
                                                  null,
                                                  null,
                                                  downCastParams);
                    if (result != null)
                    {
                        // The first subtype that returns non-null stops the search, so the order
                        // of the map entry decides ties.
                        return (Adaptor3d_Surface)result;
                    }
                }
            }

            return new Adaptor3d_Surface(val);
        }

        public static unsafe Adaptor3d_Surface DownCast(IntPtr val)
        {
            // Wraps the pointer overload for callers holding an IntPtr, and IntPtr.Zero returns
            // null.
            return DownCast((global::Adaptor3d_Surface*)val.ToPointer());
        }

        #endregion
    }
}
