/*
 * Provides the .NET wrapper for a native Graphic3d_ArrayOfTriangles, passing its pointer to the
 * Graphic3d_ArrayOfPrimitives base and resolving down-casts to registered subclasses.
 */
using System;

namespace Occt
{
	public unsafe class Graphic3d_ArrayOfTriangles : Graphic3d_ArrayOfPrimitives
	{
		public Graphic3d_ArrayOfTriangles(global::Graphic3d_ArrayOfTriangles* instance)
			:
			base((global::Graphic3d_ArrayOfPrimitives*)instance)
		{
		}
		
		public Graphic3d_ArrayOfTriangles(NativeHandles.NativeInit.InitMode init)
			:
			base(init)
		{
		}
		
		/// <Summary>
		/// Returns type descriptor of Graphic3d_ArrayOfTriangles
		/// </Summary>
		new public static Standard_Type type_descriptor
		{
			get
			{
				// Each read asks Module1.bzlh for the descriptor and wraps it with _ToNET.
				return global::Module1._ToNET(global::Module1.bzlh());
			}
		}
		
		/// <Summary>
		/// Handle DownCast to Graphic3d_ArrayOfTriangles
		/// </Summary>
		new public static Occt.Graphic3d_ArrayOfTriangles DownCast(global::Graphic3d_ArrayOfTriangles* val)
		{
			// Null in, null out.
			if(val == null)
			{
				return null;
			}
			// When classTree.subclassMap has no entry for this type, the pointer is wrapped
			// directly as Graphic3d_ArrayOfTriangles.
			if (!classTree.subclassMap.ContainsKey(typeof(Graphic3d_ArrayOfTriangles)))
			{
				return new Graphic3d_ArrayOfTriangles(val);
			}
			var subClasses = classTree.subclassMap[typeof(Graphic3d_ArrayOfTriangles)];
			foreach (Type subClass in subClasses)
			{
				// Subclasses are tried in list order through their public static DownCast(IntPtr);
				// the first non-null answer is cast and returned.
				var result = subClass.InvokeMember("DownCast",
					System.Reflection.BindingFlags.InvokeMethod |
					System.Reflection.BindingFlags.Static |
					System.Reflection.BindingFlags.Public,
					null,
					null,
					new object[] { (IntPtr)val });
				if (result != null)
				{
					return (Graphic3d_ArrayOfTriangles)result;
				}
			}
			// Reached when every subclass returned null, so the pointer is wrapped as this type.
			return new Graphic3d_ArrayOfTriangles((global::Graphic3d_ArrayOfTriangles*)val);
		}
		
		/// <Summary>
		/// Handle DownCast to Graphic3d_ArrayOfTriangles
		/// </Summary>
		new public static Occt.Graphic3d_ArrayOfTriangles DownCast(IntPtr val)
		{
			return DownCast((global::Graphic3d_ArrayOfTriangles*)val);
		}
	} //end class Graphic3d_ArrayOfTriangles
} //end namespace Occt
