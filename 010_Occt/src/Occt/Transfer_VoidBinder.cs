/*
 * Managed wrapper for a native Transfer_VoidBinder under Transfer_Binder. DownCast looks up
 * registered managed subclasses in Standard_Transient.classTree. It invokes each one's DownCast by
 * reflection and returns the first wrapper produced, or else a plain Transfer_VoidBinder.
 * type_descriptor comes from Module1.cdcn.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;

namespace Occt
{
	public class Transfer_VoidBinder : Transfer_Binder
	{
		/// <summary>
		/// Passes the pointer on as Transfer_Binder* to the base chain.
		/// </summary>
		public unsafe Transfer_VoidBinder(global::Transfer_VoidBinder* instance) : base((global::Transfer_Binder*)instance)
		{
		}

		public Transfer_VoidBinder(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}



		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// A new native call and conversion happen on every read.
				var instance = global::Module1.cdcn();
				var value = global::Module1._ToNET(instance);
				return value;
			}
		}

		public static new unsafe Transfer_VoidBinder DownCast(global::Transfer_VoidBinder* val)
		{
			// A null pointer returns null.
			if(val == null)
			{
				return null;
			}

			Object temp1;
			Object[] temp2;
			Type temp3 = typeof(Transfer_VoidBinder);
			// No registered subclasses means no reflection calls at all.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(temp3))
			{
				foreach(var subclassType in Standard_Transient.classTree.subclassMap[temp3])
				{
					temp2 = new Object[1];
					var temp5 = new IntPtr(val);
					temp2[0] = temp5;
					// The pointer is boxed as IntPtr for the reflective call. A non-null result
					// ends the search.
					temp1 = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, temp2);
					if(temp1 != null)
					{
						return (Transfer_VoidBinder)temp1;
					}
				}
			}

			// No subclass claimed the pointer, so this class wraps it directly.
			return new Transfer_VoidBinder(val);
		}

		public static new unsafe Transfer_VoidBinder DownCast(System.IntPtr val)
		{
			// IntPtr.Zero ends as null through the pointer overload.
			return DownCast((global::Transfer_VoidBinder*)val.ToPointer());
		}


	}
}
