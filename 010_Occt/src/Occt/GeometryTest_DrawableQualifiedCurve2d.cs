/*
 * Managed wrapper for a native GeometryTest_DrawableQualifiedCurve2d that sits under
 * DrawTrSurf_Curve2d. DownCast resolves a pointer to the first registered subclass wrapper that
 * returns one, and otherwise wraps it as this type.
 */
using System;
using System.Xml.Serialization;
namespace Occt
{
	public class GeometryTest_DrawableQualifiedCurve2d : DrawTrSurf_Curve2d
	{
		unsafe public GeometryTest_DrawableQualifiedCurve2d(global::GeometryTest_DrawableQualifiedCurve2d* instance) : base((global::DrawTrSurf_Curve2d*)instance) {}
		
		public GeometryTest_DrawableQualifiedCurve2d(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// 获取内部类型信息
        /// </summary>
		new public unsafe static Standard_Type type_descriptor 
	    {
		    // Uses new, so access through the base type returns the base's descriptor instead.
		    // This one comes from Module1.bwjs through Module1._ToNET.
		    get { return Module1._ToNET(Module1.bwjs()); }
	    }

		public unsafe static GeometryTest_DrawableQualifiedCurve2d DownCast(global::GeometryTest_DrawableQualifiedCurve2d* val)
		{
			if (val == null)
				return null;
			System.Type t = typeof(GeometryTest_DrawableQualifiedCurve2d);
			// When this type has no entry in classTree.subclassMap, the search is skipped and a
			// plain wrapper is returned.
			if (classTree.subclassMap.ContainsKey(t))
			{
				object obj;
				var subclassList = classTree.subclassMap[t];
				foreach(var item in subclassList)
				{
					obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
					if(obj != null)
						return (GeometryTest_DrawableQualifiedCurve2d)obj;
				}

			}
			return new GeometryTest_DrawableQualifiedCurve2d(val);
		}
		unsafe public static GeometryTest_DrawableQualifiedCurve2d DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer and therefore a null result.
			return DownCast((global::GeometryTest_DrawableQualifiedCurve2d*)val);
		}
	}
}
