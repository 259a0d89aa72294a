/*
 * Wraps a native surface-of-revolution adaptor. DownCast resolves a native pointer to the first
 * registered .NET subclass whose own DownCast accepts it, falling back to this type. Load sends a
 * converted gp_Ax1 with the Transient pointer to bwgj, and Axis reads a gp_Ax3 back through bwgk.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class GeomAdaptor_SurfaceOfRevolution : GeomAdaptor_Surface
	{
		[CLSCompliant(false)]
		
		public unsafe GeomAdaptor_SurfaceOfRevolution(global::GeomAdaptor_SurfaceOfRevolution* instance)
			: base((global::GeomAdaptor_Surface*) instance)
		{
		}
		
		public GeomAdaptor_SurfaceOfRevolution(NativeInit.InitMode init)
			: base(init)
		{
		}
		
		/// <summary>
		/// Converts the native descriptor from bwgl through _ToNET on each read.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				object cref = Module1._ToNET(Module1.bwgl());
				return (Standard_Type) cref;
			}
		}
		
		/// <summary>
		/// Null gives null. Registered subclasses are tried in list order through their public
		/// static DownCast(IntPtr); the first non-null result wins.
		/// </summary>
		public static unsafe GeomAdaptor_SurfaceOfRevolution DownCast([CLSCompliant(false)] global::GeomAdaptor_SurfaceOfRevolution* val)
		{
			if (val == null)
				return null;
			System.Type key = typeof(GeomAdaptor_SurfaceOfRevolution);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
			{
				foreach (System.Type current in Standard_Transient.classTree.subclassMap[key])
				{
					object[] objArray = new object[1] { new IntPtr((void*) val) };
					object result = current.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, (System.Reflection.Binder)null, (object)null, objArray);
					if (result != null)
						return (GeomAdaptor_SurfaceOfRevolution) result;
				}
			}
			return new GeomAdaptor_SurfaceOfRevolution(val);
		}
		
		public static unsafe GeomAdaptor_SurfaceOfRevolution DownCast([CLSCompliant(false)] IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, so the result is null.
			return GeomAdaptor_SurfaceOfRevolution.DownCast((global::GeomAdaptor_SurfaceOfRevolution*) val.ToPointer());
		}
        
        public unsafe void Load(gp_Ax1 V)
        {
            global::GeomAdaptor_SurfaceOfRevolution* cppPtr = (this).Transient;
            global::gp_Ax1* nPtr = global::Occt.Module1._ToCPP((gp_Ax1)(V));
            Module1.bwgj((cppPtr),(nPtr));
            GC.KeepAlive((this));
        }

        public unsafe gp_Ax3 Axis
        {
            get
            {
                // The native gp_Ax3 from bwgk is converted by _ToNET and cast; KeepAlive runs
                // after the conversion.
                gp_Ax3 cref = (gp_Ax3)(Occt.Module1._ToNET((Module1.bwgk((this).Transient))));
                GC.KeepAlive((this));
                return cref;
            }
        }
	}
}
