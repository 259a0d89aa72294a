using System;
using System.Reflection;

namespace Occt
{
/// <summary>
/// OCAF application. Creates the TDocStd_Document with the document with the
/// 
/// A document just created is not initialized  you have to use the NewDocument method to create a document with theFormat    
/// </summary>
	public class XCAFApp_Application : TDocStd_Application
	{
		public unsafe XCAFApp_Application(global::XCAFApp_Application* instance) : 
			base((global::TDocStd_Application *)instance) {}
		public XCAFApp_Application(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cdkl());
			}
		}
		
			/// <summary>
			/// Tries registered subclasses first so a derived application wrapper is returned when
			/// one matches.
			/// </summary>
			public static unsafe XCAFApp_Application DownCast(global::XCAFApp_Application* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(XCAFApp_Application);
				
				if (classTree.subclassMap.ContainsKey(type))
				{
					//对于类层次体系，判断是否动态类型为子类
					var subclassList = classTree.subclassMap[type];
					foreach (var subclass in subclassList)
					{
						var paramRadius = new object[1];

												var ptrType0 = new System.IntPtr(val);
						paramRadius[0] = ptrType0;

						// Each subclass is asked with the same IntPtr; a non-null result ends the
						// search.
						var result = subclass.InvokeMember(
							"DownCast", 
							BindingFlags.Public | BindingFlags.Static |BindingFlags.InvokeMethod, null, null, paramRadius);

						if (result != null) return (XCAFApp_Application)result;

					}
				}
				
				// No registered subclass matched, so wrap as this exact type.
				return new XCAFApp_Application(val);
				
			}

			public static unsafe XCAFApp_Application DownCast(System.IntPtr val)
			{
				return DownCast((global::XCAFApp_Application *)val.ToPointer());
			}
	}
}
