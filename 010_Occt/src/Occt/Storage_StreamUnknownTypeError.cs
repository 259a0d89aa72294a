/*
 * Wraps a native Storage_StreamUnknownTypeError under Storage_StreamReadError, exposing its type
 * descriptor and a DownCast. DownCast tries each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, in list order, before wrapping the pointer as this
 * class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_StreamUnknownTypeError : Storage_StreamReadError
	{
		/// <summary>
		/// The native pointer is reinterpreted as the Storage_StreamReadError base pointer for the
		/// parent constructor.
		/// </summary>
		public unsafe Storage_StreamUnknownTypeError(global::Storage_StreamUnknownTypeError* instance) : base ((global::Storage_StreamReadError*) instance)
		{
		}
		public Storage_StreamUnknownTypeError(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_StreamUnknownTypeError::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Module1.bmly is called on every access and its result converted by
				// Module1._ToNET.
				var ret = Module1.bmly();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_StreamUnknownTypeError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamUnknownTypeError DownCast(global::Storage_StreamUnknownTypeError* val)
		{
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_StreamUnknownTypeError);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						// The pointer is boxed as an IntPtr so reflection binds to each subclass's
						// IntPtr DownCast overload.
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_StreamUnknownTypeError)ret;
						}
					}
				}
				// Fallback when no subclass claimed the pointer.
				return new Storage_StreamUnknownTypeError(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_StreamUnknownTypeError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamUnknownTypeError DownCast(IntPtr val)
		{
			return DownCast((global::Storage_StreamUnknownTypeError*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
