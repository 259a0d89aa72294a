/*
 * Wraps the native Approx_CurvlinFunc, a Standard_Transient subtype, and exposes its runtime type
 * descriptor. DownCast turns a native pointer into the most specific managed wrapper that a
 * registered subclass will accept.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using static global::Module1;




namespace Occt
{
	public class Approx_CurvlinFunc : Standard_Transient
	{
		public unsafe Approx_CurvlinFunc(global::Approx_CurvlinFunc* instance) : base((global::Standard_Transient*)instance){}
		
		public Approx_CurvlinFunc(NativeHandles.NativeInit.InitMode init) : base(init) { }
		
		
		public static unsafe new Standard_Type type_descriptor
		{
			get
			{
				// The native descriptor pointer is converted into a managed Standard_Type by
				// _ToNET.
				void* ret = Approx_CurvlinFunc_type_descriptor();
				Standard_Type result_wrapper = _ToNET((global::Standard_Type*)ret);
				return result_wrapper;
			}
		}
		
		
		public static unsafe new Approx_CurvlinFunc DownCast(global::Approx_CurvlinFunc* val)
		{
			if (val == null)
			{
				return null;
			}
			
			else
			{
				System.Type type = typeof(Approx_CurvlinFunc);
				// Each subclass registered for this type is asked in turn through its public
				// static DownCast(IntPtr), and the first non-null result is returned. If none
				// matches, a plain Approx_CurvlinFunc wrapper is built.
				if (classTree.subclassMap.ContainsKey(type))
				{
					foreach (System.Type t in classTree.subclassMap[type])
					{
						object result = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { (System.IntPtr)val });
						if (result != null)
							return (Approx_CurvlinFunc)result;
					}
				}
				return new Approx_CurvlinFunc(val);
			}
		}
		
		
		/// <summary>
		/// IntPtr.Zero becomes a null pointer, and the call then returns null.
		/// </summary>
		public static unsafe new Approx_CurvlinFunc DownCast(System.IntPtr val)
		{
			Approx_CurvlinFunc result = Approx_CurvlinFunc.DownCast((global::Approx_CurvlinFunc*)val);
			return result;
		}
	}
}
