/*
 * Managed wrapper for a native GeomEvaluator_Curve that is built on Standard_Transient. Its
 * DownCast returns the most specific wrapper type registered for the pointer.
 */
using System;
using System.Xml.Serialization;
namespace Occt
{
	public class GeomEvaluator_Curve : Standard_Transient
	{
		unsafe public GeomEvaluator_Curve(global::GeomEvaluator_Curve* instance) : base((global::Standard_Transient*)instance) {}
		
		public GeomEvaluator_Curve(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// 获取内部类型信息
        /// </summary>
		new public unsafe static Standard_Type type_descriptor 
	    {
		    get { return Module1._ToNET(Module1.bcnd()); }
	    }

		public unsafe static GeomEvaluator_Curve DownCast(global::GeomEvaluator_Curve* val)
		{
			if (val == null)
				return null;
			System.Type t = typeof(GeomEvaluator_Curve);
			// Asks each type registered under this one in classTree.subclassMap, in list order,
			// and returns the first non-null result, so the list order decides which wrapper comes
			// back.
			if (classTree.subclassMap.ContainsKey(t))
			{
				object obj;
				var subclassList = classTree.subclassMap[t];
				foreach(var item in subclassList)
				{
					obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
					if(obj != null)
						return (GeomEvaluator_Curve)obj;
				}

			}
			// With no registered subclass, or none that answers, the pointer is wrapped as this
			// type.
			return new GeomEvaluator_Curve(val);
		}
		unsafe public static GeomEvaluator_Curve DownCast(IntPtr val)
		{
			return DownCast((global::GeomEvaluator_Curve*)val);
		}
	}
}
