/*
 * Managed wrapper for a native priority-definition error, ranked under Standard_OutOfRange. The
 * constructors adopt a native pointer upcast to the base type or pass an init mode on to the base.
 * type_descriptor returns the native type record wrapped by Module1.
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
	public class Graphic3d_PriorityDefinitionError : Standard_OutOfRange
	{
		public unsafe Graphic3d_PriorityDefinitionError(global::Graphic3d_PriorityDefinitionError *instance) : base((global::Standard_OutOfRange *)instance)
		{
		}
		public Graphic3d_PriorityDefinitionError(NativeInit.InitMode init) : base(init)
		{
		}
		public unsafe static Standard_Type type_descriptor => Module1._ToNET(Module1.bdvc());

		/// <summary>
		/// Null maps to null. Otherwise each subclass listed for this type in classTree.subclassMap
		/// is asked through its reflected DownCast, and the first non-null answer is returned.
		/// Without a match the pointer is wrapped as this exact type.
		/// </summary>
		public unsafe static Graphic3d_PriorityDefinitionError DownCast (global::Graphic3d_PriorityDefinitionError *val) {
			if (val == null) return null;
			{
				{
					var subclassMap = classTree.subclassMap;
					System.Type tp = typeof(Graphic3d_PriorityDefinitionError);
					if (subclassMap.ContainsKey(tp)) {
						var typeLists = subclassMap[tp];
						foreach (System.Type t in typeLists) {
							var result = t.InvokeMember("DownCast",
								System.Reflection.BindingFlags.InvokeMethod |
								System.Reflection.BindingFlags.Static |
								System.Reflection.BindingFlags.Public ,
								null, null, new object[]{ new IntPtr((void*)val)});
							if (result != null)
								return (Graphic3d_PriorityDefinitionError)result;
						}
					}
				}
			}

			return new Graphic3d_PriorityDefinitionError(val);
		}

		/// <summary>
		/// Casts the IntPtr to the typed pointer and defers to the overload above.
		/// </summary>
		public static unsafe Graphic3d_PriorityDefinitionError DownCast (System.IntPtr val) {
			return DownCast((global::Graphic3d_PriorityDefinitionError*)val.ToPointer());
		}
	}
}
