/*
 * Managed wrapper for the native out-of-range error, between Standard_RangeError and the Graphic3d
 * definition errors. The constructors adopt an upcast native pointer or forward an init mode.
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
	public class Standard_OutOfRange : Standard_RangeError
	{
		public unsafe Standard_OutOfRange(global::Standard_OutOfRange *instance) : base((global::Standard_RangeError *)instance)
		{
		}
		public Standard_OutOfRange(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.aofn());

		/// <summary>
		/// Null gives null. Registered subclasses, such as the definition errors, are asked in list
		/// order through their reflected DownCast. The first non-null result is returned, otherwise
		/// a plain Standard_OutOfRange.
		/// </summary>
		public unsafe static Standard_OutOfRange DownCast (global::Standard_OutOfRange *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Standard_OutOfRange);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Standard_OutOfRange)result;
						}
					}
				}
			}

			return new Standard_OutOfRange(val);
		}

		/// <summary>
		/// Casts the IntPtr to the typed pointer and defers to the overload above.
		/// </summary>
		public static unsafe Standard_OutOfRange DownCast (System.IntPtr val) {
			return DownCast((global::Standard_OutOfRange*)val.ToPointer());
		}
	}
}
