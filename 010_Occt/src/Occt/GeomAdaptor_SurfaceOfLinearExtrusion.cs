/*
 * Wraps a native linear-extrusion surface adaptor. DownCast maps a native pointer to the first
 * registered .NET subclass whose own DownCast returns non-null, or otherwise to this type. Load
 * converts a gp_Dir and passes it with the Transient pointer to bwgg.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class GeomAdaptor_SurfaceOfLinearExtrusion : GeomAdaptor_Surface
	{
		[CLSCompliant(false)]
		
		public unsafe GeomAdaptor_SurfaceOfLinearExtrusion(global::GeomAdaptor_SurfaceOfLinearExtrusion* instance)
			: base((global::GeomAdaptor_Surface*) instance)
		{
		}
		
		public GeomAdaptor_SurfaceOfLinearExtrusion(NativeInit.InitMode init)
			: base(init)
		{
		}
		
		/// <summary>
		/// Converts the native descriptor from bwgh through _ToNET on each read.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				object cref = Module1._ToNET(Module1.bwgh());
				return (Standard_Type) cref;
			}
		}
		
		/// <summary>
		/// Null gives null. Each registered subclass's public static DownCast(IntPtr) is invoked in
		/// list order, and the first non-null result is returned.
		/// </summary>
		public static unsafe GeomAdaptor_SurfaceOfLinearExtrusion DownCast([CLSCompliant(false)] global::GeomAdaptor_SurfaceOfLinearExtrusion* val)
		{
			if (val == null)
				return null;
			System.Type key = typeof(GeomAdaptor_SurfaceOfLinearExtrusion);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
			{
				foreach (System.Type current in Standard_Transient.classTree.subclassMap[key])
				{
					object[] objArray = new object[1] { new IntPtr((void*) val) };
					object result = current.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, (System.Reflection.Binder)null, (object)null, objArray);
					if (result != null)
						return (GeomAdaptor_SurfaceOfLinearExtrusion) result;
				}
			}
			return new GeomAdaptor_SurfaceOfLinearExtrusion(val);
		}
		
		public static unsafe GeomAdaptor_SurfaceOfLinearExtrusion DownCast([CLSCompliant(false)] IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, so the result is null.
			return GeomAdaptor_SurfaceOfLinearExtrusion.DownCast((global::GeomAdaptor_SurfaceOfLinearExtrusion*) val.ToPointer());
		}
        
        public unsafe void Load(gp_Dir V)
        {
            global::GeomAdaptor_SurfaceOfLinearExtrusion* cppPtr = (this).Transient;
            global::gp_Dir* nPtr = global::Occt.Module1._ToCPP((gp_Dir)(V));
            Module1.bwgg((cppPtr),(nPtr));
            // KeepAlive holds the wrapper reachable until bwgg returns, so finalization cannot
            // interleave with the call.
            GC.KeepAlive((this));
        }
	}
}
