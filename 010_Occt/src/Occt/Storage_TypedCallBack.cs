/*
 * Wraps a native Storage_TypedCallBack as a Standard_Transient subclass with a type descriptor and
 * a DownCast. DownCast asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap to wrap the pointer and falls back to a plain wrapper
 * of this class.
 */
using System;
using System.Runtime;
using System.Reflection;
using Occt;
namespace Occt
{
	public class Storage_TypedCallBack : Standard_Transient
	{
		/// <summary>
		/// The pointer is reinterpreted as Standard_Transient so the base constructor can hold it.
		/// </summary>
		public unsafe Storage_TypedCallBack(global::Storage_TypedCallBack* instance) : base ((global::Standard_Transient*) instance)
		{
		}
		public Storage_TypedCallBack(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		//导出的方法
		#region static method

		/// <summary>
		/// Storage_TypedCallBack::get_type_descriptor(void)
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				var ret = Module1.cbnw();
				return (Standard_Type)Module1._ToNET(ret);
			}
		}//get_type_descriptor

		/// <summary>
		/// Storage_TypedCallBack::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_TypedCallBack DownCast(global::Storage_TypedCallBack* val)
		{
			// A null pointer returns null before any reflection work.
			if (val == null)
			{	
				return null;
			}
			else
			{
				System.Type baseType = typeof(Storage_TypedCallBack);
				if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
				{
					object ret;
					foreach (var i in Standard_Transient.classTree.subclassMap[baseType])
					{
						object[] args = { new IntPtr(val) };
						ret = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (ret != null)
						{
							return (Storage_TypedCallBack)ret;
						}
					}
				}
				// Reached when the map has no entry for this type or every subclass returned null.
				return new Storage_TypedCallBack(val);
			}
		}//DownCast

		/// <summary>
		/// Storage_TypedCallBack::DownCast(const Handle_Standard_Transient &t)
		/// </summary>
		public static unsafe Storage_TypedCallBack DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so this overload returns null for it.
			return DownCast((global::Storage_TypedCallBack*) val.ToPointer());
		}//DownCast

		#endregion

	}
}
