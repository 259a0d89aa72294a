/*
 * Wraps a native Storage_StreamTypeMismatchError, deriving from Storage_StreamReadError rather
 * than directly from Standard_Failure. Its DownCast looks up this type in the shared subclass map,
 * lets registered subclasses claim the pointer first, and otherwise returns a new wrapper of this
 * class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_StreamTypeMismatchError : Storage_StreamReadError
	{
		/// <summary>
		/// The pointer is cast to the Storage_StreamReadError base type expected by the parent
		/// constructor.
		/// </summary>
		public unsafe Storage_StreamTypeMismatchError(global::Storage_StreamTypeMismatchError* instance) : base ((global::Storage_StreamReadError*) instance)
		{
		}
		public Storage_StreamTypeMismatchError(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_StreamTypeMismatchError::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				var ret = Module1.bmlt();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_StreamTypeMismatchError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamTypeMismatchError DownCast(global::Storage_StreamTypeMismatchError* val)
		{
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_StreamTypeMismatchError);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					// Example: with two registered subclasses where the first returns null and the
					// second a wrapper, the second wrapper is returned and no plain instance is
					// built.
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_StreamTypeMismatchError)ret;
						}
					}
				}
				return new Storage_StreamTypeMismatchError(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_StreamTypeMismatchError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamTypeMismatchError DownCast(IntPtr val)
		{
			// IntPtr.Zero converts to a null pointer, so this overload also returns null for it.
			return DownCast((global::Storage_StreamTypeMismatchError*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
