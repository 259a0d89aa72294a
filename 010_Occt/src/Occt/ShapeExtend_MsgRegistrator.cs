/*
 * Wraps a native ShapeExtend_MsgRegistrator and resolves native pointers to the most specific
 * registered wrapper type through DownCast.
 */
namespace Occt
{
	public partial class ShapeExtend_MsgRegistrator : ShapeExtend_BasicMsgRegistrator
	{
		public unsafe ShapeExtend_MsgRegistrator(global::ShapeExtend_MsgRegistrator* instance) : base((global::ShapeExtend_BasicMsgRegistrator*) instance)
		{
		}
		
		public ShapeExtend_MsgRegistrator(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Built anew from Module1.camb on each read.
				return Module1._ToNET(Module1.camb());
			}
		}
		
		public static unsafe ShapeExtend_MsgRegistrator DownCast(global::ShapeExtend_MsgRegistrator* val)
		{
			if (val == null)
			{
				return null;
			}

			object _result;
			object[] parameters;
			System.Type thisType = typeof(ShapeExtend_MsgRegistrator);
			// Registered subclasses are tried in order through their static DownCast(IntPtr),
			// invoked by reflection; the first non-null result is returned, and only when none
			// matches is a plain ShapeExtend_MsgRegistrator created.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
			{
				foreach (var subclass in Standard_Transient.classTree.subclassMap[thisType])
				{
					parameters = new object[] {new System.IntPtr(val)};
					_result = subclass.InvokeMember("DownCast",
						System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static |
						System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
					if (_result != null)
						return (ShapeExtend_MsgRegistrator) _result;
				}
			}

			return new ShapeExtend_MsgRegistrator(val);
		}
				
		public static unsafe ShapeExtend_MsgRegistrator DownCast(System.IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, which the overload above turns into null.
			return DownCast((global::ShapeExtend_MsgRegistrator*) val.ToPointer());
		}
	}
}
