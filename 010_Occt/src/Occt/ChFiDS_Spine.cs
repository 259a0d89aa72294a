/*
 * Wraps a native reference-counted spine object. DownCast picks the most specific registered .NET
 * wrapper type for a native pointer, and falls back to ChFiDS_Spine itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public class ChFiDS_Spine : Standard_Transient
	{
		public unsafe ChFiDS_Spine(global::ChFiDS_Spine* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public ChFiDS_Spine(NativeHandles.NativeInit.InitMode init) : base(init) { }

		public static unsafe Standard_Type type_descriptor {
			get {
				// Converts the native type descriptor into its .NET Standard_Type wrapper.
				return Module1._ToNET(Module1.SpineTypeDescriptor());
			}
		}

	 // Converter functions

		public static unsafe new ChFiDS_Spine DownCast(global::ChFiDS_Spine* val)
		{
			// A null pointer yields null instead of a wrapper.
			if ( val == null ) return null;
			Type t = typeof( ChFiDS_Spine );
			if ( classTree.subclassMap.ContainsKey( t ) ) {
				foreach(Type st in classTree.subclassMap[t]) {
					// Calls each registered subclass's public static DownCast through reflection
					// with the pointer as an IntPtr. The first non-null result wins, so the
					// registration order decides which subclass is chosen.
					object o = st.InvokeMember ("DownCast", System.Reflection.BindingFlags.Static
						| System.Reflection.BindingFlags.Public
						| System.Reflection.BindingFlags.InvokeMethod, null, null, new object [] { (IntPtr)val});
					if ( o == null ) continue;
					else return (ChFiDS_Spine) o;
				}
			}
			return new ChFiDS_Spine( val );
		}

		public static unsafe new ChFiDS_Spine DownCast(System.IntPtr val)
		{
			return DownCast((global::ChFiDS_Spine*)val.ToPointer());
		}
	}
}
