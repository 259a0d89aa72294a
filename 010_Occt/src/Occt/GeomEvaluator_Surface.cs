/*
 * Managed wrapper for a native GeomEvaluator_Surface derived from Standard_Transient. DownCast
 * picks the first registered subtype wrapper that accepts the pointer.
 */
using System;
using System.Xml.Serialization;
namespace Occt
{
	public class GeomEvaluator_Surface : Standard_Transient
	{
		unsafe public GeomEvaluator_Surface(global::GeomEvaluator_Surface* instance) : base((global::Standard_Transient*)instance) {}
		
		public GeomEvaluator_Surface(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// 获取内部类型信息
        /// </summary>
		new public unsafe static Standard_Type type_descriptor 
	    {
		    // Hides the base's static descriptor with new and builds its value from Module1.bcnk
		    // through Module1._ToNET.
		    get { return Module1._ToNET(Module1.bcnk()); }
	    }

		public unsafe static GeomEvaluator_Surface DownCast(global::GeomEvaluator_Surface* val)
		{
			// A null pointer returns null before the registry lookup, so no subtype DownCast is
			// called.
			if (val == null)
				return null;
			System.Type t = typeof(GeomEvaluator_Surface);
			if (classTree.subclassMap.ContainsKey(t))
			{
				object obj;
				var subclassList = classTree.subclassMap[t];
				foreach(var item in subclassList)
				{
					// The call binds to the subtype's public static DownCast(IntPtr); the first
					// non-null answer is cast back to this type.
					obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
					if(obj != null)
						return (GeomEvaluator_Surface)obj;
				}

			}
			return new GeomEvaluator_Surface(val);
		}
		unsafe public static GeomEvaluator_Surface DownCast(IntPtr val)
		{
			return DownCast((global::GeomEvaluator_Surface*)val);
		}
	}
}
