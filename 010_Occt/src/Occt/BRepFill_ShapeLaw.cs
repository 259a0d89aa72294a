/*
 * Managed wrapper for a native BRepFill_ShapeLaw, a subtype of BRepFill_SectionLaw. DownCast picks
 * the most specific registered managed subclass for a native pointer and falls back to a plain
 * BRepFill_ShapeLaw wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Xml.Serialization;
using Microsoft.Win32;
using NativeHandles;

namespace Occt
{
	public class BRepFill_ShapeLaw : BRepFill_SectionLaw
	{
		#region TCPPClassBase Members
		#region Constructor

		/// <summary>
		/// Internal only.
		/// </summary>
		public unsafe BRepFill_ShapeLaw(global::BRepFill_ShapeLaw* instance)
			:
			base((global::BRepFill_SectionLaw*)instance)
		{
		}
		public BRepFill_ShapeLaw(NativeInit.InitMode init)
			:
			base(init)
		{
		}
		#endregion

		#region Methods

		#region Static Method

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return (Standard_Type)Module1._ToNET(Module1.btkm());
			}
		}
		#endregion
		#region CastMethods

		/// <summary>
		/// A null pointer returns null before any lookup. Otherwise each subclass registered under
		/// this type in Standard_Transient.classTree.subclassMap has its public static DownCast
		/// invoked by reflection, with the pointer passed as an IntPtr. The first non-null result
		/// wins, so the enumeration order of the registered subclasses decides which one is used.
		/// </summary>
		public static unsafe BRepFill_ShapeLaw DownCast(global::BRepFill_ShapeLaw* val)
		{
			if (val == null)
			{
				return null;
			}

			// 沿继承树搜索是否存在C#的实现
			object classCanMake;
			Type currType = typeof(BRepFill_ShapeLaw);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(currType))
			{
				// 本类的子类
				foreach (var subType in Standard_Transient.classTree.subclassMap[currType])
				{
					object[] parameters = new object[1];
					IntPtr ptr = new IntPtr(val);
					parameters[0] = ptr;
					classCanMake = subType.InvokeMember(
						"DownCast", 
						System.Reflection.BindingFlags.InvokeMethod | 
						System.Reflection.BindingFlags.Public |
						System.Reflection.BindingFlags.Static, 
						null,
						null,
						parameters);
					if (classCanMake != null) 
					{
						return (BRepFill_ShapeLaw)classCanMake;
					}
				}
			}

			return new BRepFill_ShapeLaw(val);
		}
		/// <summary>
		/// No offset is applied here. IntPtr.Zero becomes a null pointer and so returns null.
		/// </summary>
		public static unsafe BRepFill_ShapeLaw DownCast(IntPtr val)
		{
			return DownCast((global::BRepFill_ShapeLaw*)val.ToPointer());
		}

		#endregion
		#endregion
		#endregion
	}
}
