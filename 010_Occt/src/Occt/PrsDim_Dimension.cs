/*
 * Wraps a native PrsDim_Dimension as an AIS_InteractiveObject, exposes its ComputeMode values and
 * resolves down-casts to registered subclasses through reflection.
 */
using System;
using Occt;

namespace Occt
{
	public unsafe class PrsDim_Dimension : AIS_InteractiveObject
	{
		public  enum ComputeMode
		{
			ComputeMode_All = 0,
			ComputeMode_Line = 1,
			ComputeMode_Text = 2
		}
		public PrsDim_Dimension(global::PrsDim_Dimension* instance)
			: base((global::AIS_InteractiveObject*)instance)
		{
		}

		public PrsDim_Dimension(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		/// <summary>
		/// Returns type descriptor of PrsDim_Dimension
		/// </summary>
		new public static Standard_Type type_descriptor
		{
			get
			{
				// Reads the descriptor from Module1.bzng through _ToNET on each access.
				return global::Module1._ToNET(global::Module1.bzng());
			}
		}

		/// <summary>
		/// Handle DownCast to PrsDim_Dimension
		/// </summary>
		new public static Occt.PrsDim_Dimension DownCast(global::PrsDim_Dimension* val)
		{
			if (val == null)
			{
				return null;
			}

			// With no subclasses recorded in classTree.subclassMap, the pointer is wrapped as
			// PrsDim_Dimension directly.
			if (!classTree.subclassMap.ContainsKey(typeof(PrsDim_Dimension)))
			{
				return new PrsDim_Dimension(val);
			}
			var subClasses = classTree.subclassMap[typeof(PrsDim_Dimension)];
			foreach (Type subClass in subClasses)
			{
				// Each subclass's public static DownCast is invoked with the pointer as IntPtr,
				// and the first non-null result is returned, so the list order decides the type.
				var result = subClass.InvokeMember("DownCast",
					System.Reflection.BindingFlags.InvokeMethod |
					System.Reflection.BindingFlags.Static |
					System.Reflection.BindingFlags.Public,
					null,
					null,
					new object[] { (IntPtr)val });
				if (result != null)
				{
					return (PrsDim_Dimension)result;
				}
			}
			return new PrsDim_Dimension((global::PrsDim_Dimension*)val);
		}

		/// <summary>
		/// Handle DownCast to PrsDim_Dimension
		/// </summary>
		new public static Occt.PrsDim_Dimension DownCast(IntPtr val)
		{
			// Converts through ToPointer before reaching the pointer overload, which handles null
			// and the subclass lookup.
			return DownCast((global::PrsDim_Dimension*)val.ToPointer());
		}
	} //end class PrsDim_Dimension
} //end namespace Occt
