/*
 * Wraps a native Storage_StreamModeError as a Standard_Failure subclass with a type descriptor and
 * a DownCast. DownCast first asks each subclass listed for this type in
 * Standard_Transient.classTree.subclassMap, then falls back to a plain wrapper of this class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_StreamModeError : Standard_Failure
	{
		/// <summary>
		/// The native pointer is reinterpreted as its Standard_Failure base so the base wrapper can
		/// store it.
		/// </summary>
		public unsafe Storage_StreamModeError(global::Storage_StreamModeError* instance) : base ((global::Standard_Failure*) instance)
		{
		}
		public Storage_StreamModeError(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_StreamModeError::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				var ret = Module1.bmlo();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_StreamModeError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamModeError DownCast(global::Storage_StreamModeError* val)
		{
			// A null pointer yields null without consulting the subclass map.
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_StreamModeError);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_StreamModeError)ret;
						}
					}
				}
				// Reached when no subclass is registered or every subclass DownCast returned null.
				return new Storage_StreamModeError(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_StreamModeError::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_StreamModeError DownCast(IntPtr val)
		{
			return DownCast((global::Storage_StreamModeError*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
