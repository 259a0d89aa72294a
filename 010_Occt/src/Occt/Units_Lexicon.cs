/*
 * Managed wrapper for a native Units_Lexicon derived from Standard_Transient. DownCast picks the
 * most specific registered managed subclass by invoking each one's DownCast through reflection,
 * and otherwise wraps the pointer as a plain Units_Lexicon. type_descriptor is read from
 * Module1.cdct.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;

namespace Occt
{
	public class Units_Lexicon : Standard_Transient
	{
		/// <summary>
		/// Upcasts to Standard_Transient* for the base constructor.
		/// </summary>
		public unsafe Units_Lexicon(global::Units_Lexicon* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public Units_Lexicon(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}



		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Every get repeats the native lookup and the _ToNET conversion.
				var instance = global::Module1.cdct();
				var value = global::Module1._ToNET(instance);
				return value;
			}
		}

		public static new unsafe Units_Lexicon DownCast(global::Units_Lexicon* val)
		{
			// A null pointer never gets a wrapper.
			if(val == null)
			{
				return null;
			}

			Object temp1;
			Object[] temp2;
			Type temp3 = typeof(Units_Lexicon);
			// Subclass lookup happens only when this type appears in classTree.subclassMap.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(temp3))
			{
				foreach(var subclassType in Standard_Transient.classTree.subclassMap[temp3])
				{
					temp2 = new Object[1];
					var temp5 = new IntPtr(val);
					temp2[0] = temp5;
					// Invokes the public static DownCast on each subclass with the boxed address
					// and stops at the first non-null result.
					temp1 = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, temp2);
					if(temp1 != null)
					{
						return (Units_Lexicon)temp1;
					}
				}
			}

			// Reached when no subclass wrapped the pointer.
			return new Units_Lexicon(val);
		}

		public static new unsafe Units_Lexicon DownCast(System.IntPtr val)
		{
			// IntPtr.Zero turns into null, so the result is null.
			return DownCast((global::Units_Lexicon*)val.ToPointer());
		}


	}
}
