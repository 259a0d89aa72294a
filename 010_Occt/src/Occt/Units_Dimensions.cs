/*
 * Managed wrapper for a native Units_Dimensions derived directly from Standard_Transient. DownCast
 * first gives every registered managed subclass, reached by reflection, a chance to wrap the
 * pointer, then falls back to a plain Units_Dimensions. type_descriptor returns the native type
 * obtained from Module1.cdco.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;

namespace Occt
{
	public class Units_Dimensions : Standard_Transient
	{
		/// <summary>
		/// Stored through the Standard_Transient base as a Standard_Transient* pointer.
		/// </summary>
		public unsafe Units_Dimensions(global::Units_Dimensions* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public Units_Dimensions(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}



		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Queried and converted anew on each access.
				var instance = global::Module1.cdco();
				var value = global::Module1._ToNET(instance);
				return value;
			}
		}

		public static new unsafe Units_Dimensions DownCast(global::Units_Dimensions* val)
		{
			// Null in, null out.
			if(val == null)
			{
				return null;
			}

			Object temp1;
			Object[] temp2;
			Type temp3 = typeof(Units_Dimensions);
			// The subclass map is keyed by managed type, and only listed subclasses are tried.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(temp3))
			{
				foreach(var subclassType in Standard_Transient.classTree.subclassMap[temp3])
				{
					temp2 = new Object[1];
					var temp5 = new IntPtr(val);
					temp2[0] = temp5;
					// Each subclass's public static DownCast gets the same address as an IntPtr.
					// The first non-null result is returned.
					temp1 = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, temp2);
					if(temp1 != null)
					{
						return (Units_Dimensions)temp1;
					}
				}
			}

			// Fallback wrapper of exactly this type.
			return new Units_Dimensions(val);
		}

		public static new unsafe Units_Dimensions DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes null and returns null.
			return DownCast((global::Units_Dimensions*)val.ToPointer());
		}


	}
}
