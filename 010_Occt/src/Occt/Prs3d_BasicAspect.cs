/*
 * Wraps a native presentation aspect and, on DownCast, builds the most specific managed wrapper
 * registered for it.
 */
namespace Occt
{
	using NativeHandles;
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;

	public class Prs3d_BasicAspect : Standard_Transient
	{
		public unsafe Prs3d_BasicAspect(global::Prs3d_BasicAspect* instance) : base((global::Standard_Transient*) instance)
		{
		}
		
		public Prs3d_BasicAspect(NativeInit.InitMode init) : base(init)
		{
		}
		
		public static unsafe Standard_Type type_descriptor {
			get{
				
			var _result = Module1.bqhh();
			
				return Module1._ToNET(_result);
			}
		}

		public static unsafe Prs3d_BasicAspect DownCast( global::Prs3d_BasicAspect* val)
		{
		   if(val == null) return null;

		   // Each subclass registered in classTree.subclassMap, in the map's order, is asked
		   // through reflection to DownCast the pointer, and the first non-null result wins. If
		   // there is no entry or every subclass returns null, a plain Prs3d_BasicAspect wraps the
		   // pointer.
		   if (classTree.subclassMap.ContainsKey(typeof(Prs3d_BasicAspect)))
		        foreach (var type in classTree.subclassMap[typeof(Prs3d_BasicAspect)])
		        {
		         var result = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null, new object[] { new IntPtr(val) });

		         if (null != result)
		            return (Prs3d_BasicAspect) result;
		        }

		      return new Prs3d_BasicAspect(val);
		}

		public static unsafe Prs3d_BasicAspect DownCast( IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so the call returns null.
			return DownCast((global::Prs3d_BasicAspect*) val.ToPointer());
		}
	}
}
