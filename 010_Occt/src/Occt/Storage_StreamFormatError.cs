/*
 * Wraps a native Storage_StreamFormatError as a Standard_Failure subclass, exposing its type
 * descriptor and a DownCast that prefers a registered managed subclass wrapper. DownCast reads the
 * subclass map shared through Standard_Transient.classTree and otherwise falls back to wrapping
 * the pointer as this class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_StreamFormatError : Standard_Failure
	{
		public unsafe Storage_StreamFormatError(global::Storage_StreamFormatError* instance) : base ((global::Standard_Failure*) instance)
		{
		}
		public Storage_StreamFormatError(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_StreamFormatError::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Each read calls into native code again; the result goes through Module1._ToNET
				// and is cast, so nothing is cached here.
				var ret = Module1.bmlj();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_StreamFormatError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamFormatError DownCast(global::Storage_StreamFormatError* val)
		{
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_StreamFormatError);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						// The IntPtr overload of each registered subclass's public static DownCast
						// is invoked by reflection, and the first non-null result is returned.
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_StreamFormatError)ret;
						}
					}
				}
				return new Storage_StreamFormatError(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_StreamFormatError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamFormatError DownCast(IntPtr val)
		{
			return DownCast((global::Storage_StreamFormatError*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
