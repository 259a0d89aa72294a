/*
 * Wraps a native Graphic3d_ArrayOfSegments pointer as a Graphic3d_ArrayOfPrimitives and picks the
 * most derived registered wrapper when down-casting.
 */
using System;

namespace Occt
{
	public unsafe class Graphic3d_ArrayOfSegments : Graphic3d_ArrayOfPrimitives
	{
		public Graphic3d_ArrayOfSegments(global::Graphic3d_ArrayOfSegments* instance)
			:
			base((global::Graphic3d_ArrayOfPrimitives*)instance)
		{
		}
		
		public Graphic3d_ArrayOfSegments(NativeHandles.NativeInit.InitMode init)
			:
			base(init)
		{
		}
		
		/// <Summary>
		/// Returns type descriptor of Graphic3d_ArrayOfSegments
		/// </Summary>
		new public static Standard_Type type_descriptor
		{
			get
			{
				// Fetches the native descriptor from Module1.bzlg and converts it with _ToNET on
				// every read.
				return global::Module1._ToNET(global::Module1.bzlg());
			}
		}
		
		/// <Summary>
		/// Handle DownCast to Graphic3d_ArrayOfSegments
		/// </Summary>
		new public static Occt.Graphic3d_ArrayOfSegments DownCast(global::Graphic3d_ArrayOfSegments* val)
		{
			// A null pointer yields null rather than an empty wrapper.
			if(val == null)
			{
				return null;
			}
			// Without registered subclasses in classTree.subclassMap there is nothing more
			// specific to try, so the pointer is wrapped as this type.
			if (!classTree.subclassMap.ContainsKey(typeof(Graphic3d_ArrayOfSegments)))
			{
				return new Graphic3d_ArrayOfSegments(val);
			}
			var subClasses = classTree.subclassMap[typeof(Graphic3d_ArrayOfSegments)];
			foreach (Type subClass in subClasses)
			{
				// Each subclass's public static DownCast is invoked by reflection with an IntPtr
				// argument; the first non-null result is returned, so the order of the subclass
				// list decides which wrapper wins.
				var result = subClass.InvokeMember("DownCast",
					System.Reflection.BindingFlags.InvokeMethod |
					System.Reflection.BindingFlags.Static |
					System.Reflection.BindingFlags.Public,
					null,
					null,
					new object[] { (IntPtr)val });
				if (result != null)
				{
					return (Graphic3d_ArrayOfSegments)result;
				}
			}
			return new Graphic3d_ArrayOfSegments((global::Graphic3d_ArrayOfSegments*)val);
		}
		
		/// <Summary>
		/// Handle DownCast to Graphic3d_ArrayOfSegments
		/// </Summary>
		new public static Occt.Graphic3d_ArrayOfSegments DownCast(IntPtr val)
		{
			return DownCast((global::Graphic3d_ArrayOfSegments*)val);
		}
	} //end class Graphic3d_ArrayOfSegments
} //end namespace Occt
