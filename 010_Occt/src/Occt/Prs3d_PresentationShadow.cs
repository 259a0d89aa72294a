/*
 * Wraps a native Prs3d_PresentationShadow, handing the pointer to Graphic3d_Structure, and
 * down-casts pointers to the most specific registered wrapper class.
 */
using System;

namespace Occt
{
	public unsafe class Prs3d_PresentationShadow : Graphic3d_Structure
	{
		public Prs3d_PresentationShadow(global::Prs3d_PresentationShadow* instance)
			:
			base((global::Graphic3d_Structure*)instance)
		{
		}
		
		public Prs3d_PresentationShadow(NativeHandles.NativeInit.InitMode init)
			:
			base(init)
		{
		}
		
		/// <Summary>
		/// Returns type descriptor of Prs3d_PresentationShadow
		/// </Summary>
		new public static Standard_Type type_descriptor
		{
			get
			{
				// The descriptor comes from Module1.bzmv through _ToNET each time it is read.
				return global::Module1._ToNET(global::Module1.bzmv());
			}
		}
		
		/// <Summary>
		/// Handle DownCast to Prs3d_PresentationShadow
		/// </Summary>
		new public static Occt.Prs3d_PresentationShadow DownCast(global::Prs3d_PresentationShadow* val)
		{
			// A null pointer returns null.
			if(val == null)
			{
				return null;
			}
			// No subclass entry in classTree.subclassMap means this class is the most specific
			// choice.
			if (!classTree.subclassMap.ContainsKey(typeof(Prs3d_PresentationShadow)))
			{
				return new Prs3d_PresentationShadow(val);
			}
			var subClasses = classTree.subclassMap[typeof(Prs3d_PresentationShadow)];
			foreach (Type subClass in subClasses)
			{
				// Reflection calls each subclass's public static DownCast with the pointer passed
				// as IntPtr; the first non-null result wins, so the list order matters.
				var result = subClass.InvokeMember("DownCast",
					System.Reflection.BindingFlags.InvokeMethod |
					System.Reflection.BindingFlags.Static |
					System.Reflection.BindingFlags.Public,
					null,
					null,
					new object[] { (IntPtr)val });
				if (result != null)
				{
					return (Prs3d_PresentationShadow)result;
				}
			}
			// Fallback when all subclasses returned null.
			return new Prs3d_PresentationShadow((global::Prs3d_PresentationShadow*)val);
		}
		
		/// <Summary>
		/// Handle DownCast to Prs3d_PresentationShadow
		/// </Summary>
		new public static Occt.Prs3d_PresentationShadow DownCast(IntPtr val)
		{
			return DownCast((global::Prs3d_PresentationShadow*)val);
		}
	} //end class Prs3d_PresentationShadow
} //end namespace Occt
