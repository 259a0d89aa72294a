/*
 * Wraps a native Adaptor3d_TopolTool pointer as a Standard_Transient, with a type descriptor, a
 * reflective down-cast and two parameter queries. DownCast tries each subtype registered for
 * Adaptor3d_TopolTool in Standard_Transient.classTree.subclassMap and falls back to wrapping the
 * pointer as this class. UParameters and VParameters each create a fresh TColStd_Array1OfReal and
 * hand its native instance, together with this object's Transient handle, to a Module1 call that
 * fills it.
 */
namespace Occt
{
    using System;

    public partial class Adaptor3d_TopolTool : Standard_Transient
    {
        #region Constructors

        public unsafe Adaptor3d_TopolTool(global::Adaptor3d_TopolTool* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public Adaptor3d_TopolTool(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Recomputed on each access from Module1.bpoy() through Module1._ToNET.
            get { return Module1._ToNET(Module1.bpoy()); }
        }

        public static unsafe Adaptor3d_TopolTool DownCast(global::Adaptor3d_TopolTool* val)
        {
            // Null pointer in gives null out.
            if (val == null)
            { return null; }

            Type type = typeof(Adaptor3d_TopolTool);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Each registered subtype is offered the pointer through its public static
                // DownCast(IntPtr), and the first non-null result is returned.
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
                        return (Adaptor3d_TopolTool)result;
                    }
                }
            }

            return new Adaptor3d_TopolTool(val);
        }

        public static unsafe Adaptor3d_TopolTool DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, and the result is null.
            return DownCast((global::Adaptor3d_TopolTool*)val.ToPointer());
        }

        public unsafe  void UParameters(out TColStd_Array1OfReal theArray)
		{
			// The out array is always a new TColStd_Array1OfReal, even if the caller passed one
			// in. Its contents come from Module1.bpow.
			theArray = new TColStd_Array1OfReal();
			Module1.bpow(Transient, theArray.NativeInstance);
			// Keeps this wrapper alive until the native call that uses its Transient handle has
			// returned.
			GC.KeepAlive(this);
		}

		public unsafe void VParameters(out TColStd_Array1OfReal theArray)
		{
			// Same pattern as UParameters, but the array is filled by Module1.bpov.
			theArray = new TColStd_Array1OfReal();
			Module1.bpov(Transient, theArray.NativeInstance);
			GC.KeepAlive(this);
		}

        #endregion
    }
}
