/*
 * Managed wrapper for native ShapeUpgrade_SplitCurve objects. DownCast finds the most specific
 * registered subclass wrapper, as the other transient wrappers do. Init, Perform, Status and
 * SplitValues each forward to a Module1 call on the Transient pointer with no checks on the
 * managed side. Each then keeps the wrapper alive so the native object outlives the call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class ShapeUpgrade_SplitCurve : Standard_Transient
	{
		public unsafe ShapeUpgrade_SplitCurve(global::ShapeUpgrade_SplitCurve* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public ShapeUpgrade_SplitCurve(NativeInit.InitMode init) : base(init)
		{
		}

		public unsafe static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cavg());
			}
		}

		public unsafe static ShapeUpgrade_SplitCurve DownCast(global::ShapeUpgrade_SplitCurve* val)
		{
			bool flag = val == null;
			ShapeUpgrade_SplitCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				Type typeFromHandle = typeof(ShapeUpgrade_SplitCurve);
				// Registered subclasses get the first chance to wrap the pointer; the plain
				// wrapper below is the fallback.
				if (classTree.subclassMap.ContainsKey(typeFromHandle))
				{
					List<Type> list = classTree.subclassMap[typeFromHandle];
					using (List<Type>.Enumerator enumerator = list.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Type type = enumerator.Current;
							object[] args = new object[1]
							{
								new IntPtr(val)
							};
							object result2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
							bool flag2 = result2 != null;
							if (flag2)
							{
								return (ShapeUpgrade_SplitCurve)result2;
							}
						}
					}
				}
				result = new ShapeUpgrade_SplitCurve(val);
			}
			return result;
		}

		public unsafe static ShapeUpgrade_SplitCurve DownCast(IntPtr val)
		{
			return ShapeUpgrade_SplitCurve.DownCast((global::ShapeUpgrade_SplitCurve*)val.ToPointer());
		}

		public unsafe void Init(double First, double Last)
		{
			// First and Last pass through unchanged, so any range check is done natively.
			Module1.cayn(this.Transient, First, Last);
			GC.KeepAlive(this);
		}

		public unsafe TColStd_HSequenceOfReal SplitValues
		{
			get
			{
				// Fetched again on every access, since no copy is cached on the managed side.
				TColStd_HSequenceOfReal result = Module1._ToNET(Module1.cavf(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void Perform()
		{
			// Makes the same native call as Perform(bool) with Segment set to true.
			Module1.caym(this.Transient, true);
			GC.KeepAlive(this);
		}

		public unsafe void Perform([MarshalAs(UnmanagedType.U1)] bool Segment)
		{
			Module1.caym(this.Transient, Segment);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Status(ShapeExtend_Status status)
		{
			// The managed enum is cast to the native enum by value, so both must keep the same
			// numbering.
			bool result = Module1.cayl(this.Transient, (global::ShapeExtend_Status)status);
			GC.KeepAlive(this);
			return result;
		}
	}
}
