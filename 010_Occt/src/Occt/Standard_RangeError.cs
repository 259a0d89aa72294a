/*
 * Managed wrapper for the native range error, derived from Standard_DomainError and parent of
 * Standard_OutOfRange. The constructors adopt an upcast native pointer or forward an init mode.
 * type_descriptor returns the Module1-wrapped native type record.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;


namespace Occt
{
	public class Standard_RangeError : Standard_DomainError
	{
		public unsafe Standard_RangeError(global::Standard_RangeError *instance) : base((global::Standard_DomainError *)instance)
		{
		}
		public Standard_RangeError(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.aofl());

		/// <summary>
		/// Null gives null. Registered subclasses, for example out-of-range errors, are tried in
		/// list order through their reflected DownCast. The first non-null result is returned,
		/// otherwise a plain Standard_RangeError.
		/// </summary>
		public unsafe static Standard_RangeError DownCast (global::Standard_RangeError *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Standard_RangeError);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Standard_RangeError)result;
						}
					}
				}
			}

			return new Standard_RangeError(val);
		}

		/// <summary>
		/// Casts the IntPtr to the typed pointer and defers to the overload above.
		/// </summary>
		public static unsafe Standard_RangeError DownCast (System.IntPtr val) {
			return DownCast((global::Standard_RangeError*)val.ToPointer());
		}
	}
}
