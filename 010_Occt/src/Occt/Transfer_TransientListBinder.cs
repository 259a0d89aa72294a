/*
 * Managed wrapper for a native Transfer_TransientListBinder in the Transfer_Binder hierarchy.
 * DownCast builds the most specific wrapper it can find. It asks each registered managed subclass,
 * through reflection, to wrap the pointer, and falls back to a plain Transfer_TransientListBinder
 * when none accepts it. type_descriptor fetches the native type through Module1.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;

namespace Occt
{
	public class Transfer_TransientListBinder : Transfer_Binder
	{
		/// <summary>
		/// Upcasts the pointer to Transfer_Binder* so the base chain stores it.
		/// </summary>
		public unsafe Transfer_TransientListBinder(global::Transfer_TransientListBinder* instance) : base((global::Transfer_Binder*)instance)
		{
		}

		public Transfer_TransientListBinder(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}



		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Each read makes a fresh native call and converts the result with _ToNET. Nothing
				// is cached.
				var instance = global::Module1.cdcj();
				var value = global::Module1._ToNET(instance);
				return value;
			}
		}

		public static new unsafe Transfer_TransientListBinder DownCast(global::Transfer_TransientListBinder* val)
		{
			// A null pointer yields null rather than an empty wrapper.
			if(val == null)
			{
				return null;
			}

			Object temp1;
			Object[] temp2;
			Type temp3 = typeof(Transfer_TransientListBinder);
			// Only types registered in classTree.subclassMap are tried. With no entry the code
			// goes straight to the plain wrapper.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(temp3))
			{
				foreach(var subclassType in Standard_Transient.classTree.subclassMap[temp3])
				{
					temp2 = new Object[1];
					var temp5 = new IntPtr(val);
					temp2[0] = temp5;
					// Calls the subclass's public static DownCast with the pointer boxed as an
					// IntPtr. The first non-null result is returned, in the map's enumeration
					// order.
					temp1 = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, temp2);
					if(temp1 != null)
					{
						return (Transfer_TransientListBinder)temp1;
					}
				}
			}

			// Reached when no subclass returned a wrapper.
			return new Transfer_TransientListBinder(val);
		}

		public static new unsafe Transfer_TransientListBinder DownCast(System.IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so this returns null.
			return DownCast((global::Transfer_TransientListBinder*)val.ToPointer());
		}


	}
}
