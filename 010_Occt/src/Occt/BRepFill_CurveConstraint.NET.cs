/*
 * Wraps a native BRepFill_CurveConstraint as a subclass of GeomPlate_CurveConstraint by casting
 * its pointer to the base type for the base constructor. DownCast looks for the most specific
 * registered wrapper type for a pointer and falls back to this type when none answers.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Description of BRepFill_CurveConstraint.
	/// </summary>
#pragma warning disable 1591

	public class BRepFill_CurveConstraint : GeomPlate_CurveConstraint
	{
		// Constructor
		public unsafe BRepFill_CurveConstraint(global::BRepFill_CurveConstraint* instance)
        : base((global::GeomPlate_CurveConstraint*)(instance))
        {
        }	

		// Constructor
		public BRepFill_CurveConstraint(NativeInit.InitMode init)
        : base(init)
        {
        }	

		// Type descriptor
		public unsafe new static Standard_Type type_descriptor
		{
			get {

				// The property is static, so there is no instance to keep alive; the btdk result
				// is converted through Module1._ToNET.
				var __retval = Module1._ToNET(Module1.btdk());
  	
				return __retval;
			}
		}

		// Downcast
		public unsafe new static BRepFill_CurveConstraint DownCast(global::BRepFill_CurveConstraint* val)
		{
			if (val == null) {
				return null;
			}
			// Each type registered under this class gets its public static DownCast(IntPtr) called
			// by reflection, and the first non-null result wins. List order therefore decides
			// between subclasses, and each subclass repeats this search for its own subclasses.
			if (classTree.subclassMap.ContainsKey(typeof(BRepFill_CurveConstraint)))
            {
                // 依次继承映射
                foreach (var type in classTree.subclassMap[typeof(BRepFill_CurveConstraint)])
                {
                    object ret = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[] { (IntPtr)val });
                    if (ret != null)
                    {
						return (BRepFill_CurveConstraint)ret;
                    }
                }
            }
			return new BRepFill_CurveConstraint (val);
		}

		// Downcast ( 接收 IntPtr )
		public unsafe new static BRepFill_CurveConstraint DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer here, so the result is null.
			var value = DownCast((global::BRepFill_CurveConstraint*)(val.ToPointer()));
			return value;
		}
	}
#pragma warning restore 1591
}
