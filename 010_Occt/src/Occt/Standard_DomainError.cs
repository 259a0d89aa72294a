/*
 * Managed wrapper for the native domain error, derived from Standard_Failure and parent of
 * Standard_RangeError. The constructors adopt an upcast native pointer or forward an init mode.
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
	public class Standard_DomainError : Standard_Failure
	{
		public unsafe Standard_DomainError(global::Standard_DomainError *instance) : base((global::Standard_Failure *)instance)
		{
		}
		public Standard_DomainError(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.aofh());

		/// <summary>
		/// Null gives null. Registered subclasses, such as range errors, are tried through their
		/// reflected DownCast in list order. The first non-null wrapper is returned, and otherwise
		/// a plain Standard_DomainError is returned.
		/// </summary>
		public unsafe static Standard_DomainError DownCast (global::Standard_DomainError *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Standard_DomainError);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Standard_DomainError)result;
						}
					}
				}
			}

			return new Standard_DomainError(val);
		}

		/// <summary>
		/// Casts the IntPtr to the typed pointer and defers to the overload above.
		/// </summary>
		public static unsafe Standard_DomainError DownCast (System.IntPtr val) {
			return DownCast((global::Standard_DomainError*)val.ToPointer());
		}
	}
}
