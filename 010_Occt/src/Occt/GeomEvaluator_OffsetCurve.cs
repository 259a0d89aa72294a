/*
 * Managed wrapper for a native GeomEvaluator_OffsetCurve, placed under GeomEvaluator_Curve. Its
 * DownCast searches the subclass registry before it falls back to wrapping the pointer itself.
 */
using System;
using System.Xml.Serialization;
namespace Occt
{
	public class GeomEvaluator_OffsetCurve : GeomEvaluator_Curve
	{
		unsafe public GeomEvaluator_OffsetCurve(global::GeomEvaluator_OffsetCurve* instance) : base((global::GeomEvaluator_Curve*)instance) {}
		
		public GeomEvaluator_OffsetCurve(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// 获取内部类型信息
        /// </summary>
		new public unsafe static Standard_Type type_descriptor 
	    {
		    get { return Module1._ToNET(Module1.bwju()); }
	    }

		public unsafe static GeomEvaluator_OffsetCurve DownCast(global::GeomEvaluator_OffsetCurve* val)
		{
			if (val == null)
				return null;
			System.Type t = typeof(GeomEvaluator_OffsetCurve);
			if (classTree.subclassMap.ContainsKey(t))
			{
				object obj;
				var subclassList = classTree.subclassMap[t];
				foreach(var item in subclassList)
				{
					// Each registered type is reached through its public static DownCast taking an
					// IntPtr, with the raw pointer passed as an IntPtr.
					obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
					if(obj != null)
						return (GeomEvaluator_OffsetCurve)obj;
				}

			}
			// For any non-null pointer this fallback means the method never returns null.
			return new GeomEvaluator_OffsetCurve(val);
		}
		unsafe public static GeomEvaluator_OffsetCurve DownCast(IntPtr val)
		{
			// A zero IntPtr casts to a null pointer, which the overload above turns into null.
			return DownCast((global::GeomEvaluator_OffsetCurve*)val);
		}
	}
}
