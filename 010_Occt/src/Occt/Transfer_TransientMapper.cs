/*
 * Managed wrapper for a native Transfer_TransientMapper, derived from Transfer_Finder. DownCast
 * turns a raw pointer into the most derived registered managed type. Through reflection, it calls
 * each subclass's static DownCast in turn and falls back to this class. type_descriptor reads the
 * native type through Module1.bokb.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;

namespace Occt
{
	public class Transfer_TransientMapper : Transfer_Finder
	{
		/// <summary>
		/// The pointer is upcast to Transfer_Finder* for the base constructor.
		/// </summary>
		public unsafe Transfer_TransientMapper(global::Transfer_TransientMapper* instance) : base((global::Transfer_Finder*)instance)
		{
		}

		public Transfer_TransientMapper(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}



		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Not cached. Every get calls into native code and wraps the result again.
				var instance = global::Module1.bokb();
				var value = global::Module1._ToNET(instance);
				return value;
			}
		}

		public static new unsafe Transfer_TransientMapper DownCast(global::Transfer_TransientMapper* val)
		{
			// Null input gives null output.
			if(val == null)
			{
				return null;
			}

			Object temp1;
			Object[] temp2;
			Type temp3 = typeof(Transfer_TransientMapper);
			// Subclasses are tried only if this type has an entry in the shared class tree.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(temp3))
			{
				foreach(var subclassType in Standard_Transient.classTree.subclassMap[temp3])
				{
					temp2 = new Object[1];
					var temp5 = new IntPtr(val);
					temp2[0] = temp5;
					// Static public DownCast(IntPtr) is invoked on each subclass. The first one
					// returning non-null wins.
					temp1 = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, temp2);
					if(temp1 != null)
					{
						return (Transfer_TransientMapper)temp1;
					}
				}
			}

			// Fallback when no registered subclass produced a wrapper.
			return new Transfer_TransientMapper(val);
		}

		public static new unsafe Transfer_TransientMapper DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes null and so returns null.
			return DownCast((global::Transfer_TransientMapper*)val.ToPointer());
		}


	}
}
