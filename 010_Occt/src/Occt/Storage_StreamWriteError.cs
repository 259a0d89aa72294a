/*
 * Wraps a native Storage_StreamWriteError as a Standard_Failure subclass with a type descriptor
 * and a DownCast. DownCast returns null for a null pointer, otherwise lets registered subclass
 * wrappers claim the pointer and finally wraps it as this class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_StreamWriteError : Standard_Failure
	{
		/// <summary>
		/// The pointer is cast to the Standard_Failure base type that the parent constructor takes.
		/// </summary>
		public unsafe Storage_StreamWriteError(global::Storage_StreamWriteError* instance) : base ((global::Standard_Failure*) instance)
		{
		}
		public Storage_StreamWriteError(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_StreamWriteError::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				var ret = Module1.bmmd();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_StreamWriteError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamWriteError DownCast(global::Storage_StreamWriteError* val)
		{
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_StreamWriteError);
				// Without an entry for this type the loop is skipped and a plain wrapper is
				// returned.
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							// The first non-null subclass result ends the search; later subclasses
							// are not tried.
							return (Storage_StreamWriteError)ret;
						}
					}
				}
				return new Storage_StreamWriteError(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_StreamWriteError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamWriteError DownCast(IntPtr val)
		{
			return DownCast((global::Storage_StreamWriteError*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
