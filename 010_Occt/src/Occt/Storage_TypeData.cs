/*
 * Wraps a native Storage_TypeData directly under Standard_Transient, exposing its type descriptor
 * and a DownCast. DownCast consults the subclass map shared through Standard_Transient.classTree,
 * returns the first non-null subclass result, and otherwise wraps the pointer as this class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_TypeData : Standard_Transient
	{
		/// <summary>
		/// The pointer is reinterpreted as the Standard_Transient base for storage in the parent
		/// wrapper.
		/// </summary>
		public unsafe Storage_TypeData(global::Storage_TypeData* instance) : base ((global::Standard_Transient*) instance)
		{
		}
		public Storage_TypeData(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_TypeData::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Fetched from native code on each read and converted through Module1._ToNET.
				var ret = Module1.cbnu();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_TypeData::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_TypeData DownCast(global::Storage_TypeData* val)
		{
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_TypeData);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						// Each subclass DownCast is found by name through reflection as a public
						// static method.
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_TypeData)ret;
						}
					}
				}
				return new Storage_TypeData(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_TypeData::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_TypeData DownCast(IntPtr val)
		{
			return DownCast((global::Storage_TypeData*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
