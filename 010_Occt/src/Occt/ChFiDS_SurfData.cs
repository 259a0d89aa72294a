/*
 * Wraps a native reference-counted surface data object. DownCast returns the first registered
 * subclass wrapper that accepts the pointer, or a plain ChFiDS_SurfData wrapper when none does.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public class ChFiDS_SurfData : Standard_Transient
	{
		public unsafe ChFiDS_SurfData(global::ChFiDS_SurfData* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public ChFiDS_SurfData(NativeHandles.NativeInit.InitMode init) : base(init) { }

		public static unsafe Standard_Type type_descriptor {
			get {
				// Gets the native type descriptor and wraps it for .NET.
				return Module1._ToNET(Module1.SurfDataTypeDescriptor());
			}
		}

	 // Converter functions

		public static unsafe new ChFiDS_SurfData DownCast(global::ChFiDS_SurfData* val)
		{
			// Returns null for a null native pointer.
			if ( val == null ) return null;
			Type t = typeof( ChFiDS_SurfData );
			if ( classTree.subclassMap.ContainsKey( t ) ) {
				foreach(Type st in classTree.subclassMap[t]) {
					// Through reflection, each subclass listed in classTree.subclassMap gets the
					// pointer as an IntPtr. A null reply moves on to the next subclass.
					object o = st.InvokeMember ("DownCast", System.Reflection.BindingFlags.Static
						| System.Reflection.BindingFlags.Public
						| System.Reflection.BindingFlags.InvokeMethod, null, null, new object [] { (IntPtr)val});
					if ( o == null ) continue;
					else return (ChFiDS_SurfData) o;
				}
			}
			return new ChFiDS_SurfData( val );
		}

		public static unsafe new ChFiDS_SurfData DownCast(System.IntPtr val)
		{
			// Reinterprets the IntPtr and delegates to the pointer overload.
			return DownCast((global::ChFiDS_SurfData*)val.ToPointer());
		}
	}
}
