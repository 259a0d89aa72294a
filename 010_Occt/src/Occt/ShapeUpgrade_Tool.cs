/*
 * Wraps native ShapeUpgrade_Tool objects and exposes three doubles, read and written straight in
 * native memory at byte offsets 16, 24 and 32, as Precision, MinTolerance and MaxTolerance.
 * Setting Precision keeps the three consistent by widening the tolerance range to include the new
 * value. The two tolerance setters write only their own field. LimitTolerance clamps a value
 * against the stored maximum.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	public partial class ShapeUpgrade_Tool : Standard_Transient
	{
		public unsafe ShapeUpgrade_Tool(global::ShapeUpgrade_Tool* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public ShapeUpgrade_Tool(NativeInit.InitMode init) : base(init)
		{
		}

		public unsafe static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cavh());
			}
		}

		public unsafe static ShapeUpgrade_Tool DownCast(global::ShapeUpgrade_Tool* val)
		{
			bool flag = val == null;
			ShapeUpgrade_Tool result;
			if (flag)
			{
				result = null;
			}
			else
			{
				Type typeFromHandle = typeof(ShapeUpgrade_Tool);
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
								return (ShapeUpgrade_Tool)result2;
							}
						}
					}
				}
				result = new ShapeUpgrade_Tool(val);
			}
			return result;
		}

		public unsafe static ShapeUpgrade_Tool DownCast(IntPtr val)
		{
			return ShapeUpgrade_Tool.DownCast((global::ShapeUpgrade_Tool*)val.ToPointer());
		}

		public unsafe double Precision
		{
			get
			{
				// No native call is made: the value is read directly from the object's memory, so
				// the field layout must match.
				double result = *(double*)((byte*)this.Transient + 16);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::ShapeUpgrade_Tool* transient = this.Transient;
				*(double*)((byte*)transient + 16) = value;
				// The range only widens, never narrows. With Min 0.1 and Max 1.0, setting
				// Precision 2.0 raises Max to 2.0 and leaves Min alone; setting 0.05 instead
				// lowers Min to 0.05.
				bool flag = *(double*)((byte*)transient + 32) < value;
				if (flag)
				{
					*(double*)((byte*)transient + 32) = value;
				}
				bool flag2 = *(double*)((byte*)transient + 24) > value;
				if (flag2)
				{
					*(double*)((byte*)transient + 24) = value;
				}
				GC.KeepAlive(this);
			}
		}

		public unsafe double MinTolerance
		{
			get
			{
				double result = *(double*)((byte*)this.Transient + 24);
				GC.KeepAlive(this);
				return result;
			}
			// Writes only this field, with no cross-check against Precision or MaxTolerance.
			set
			{
				*(double*)((byte*)this.Transient + 24) = value;
				GC.KeepAlive(this);
			}
		}

		public unsafe double MaxTolerance
		{
			get
			{
				double result = *(double*)((byte*)this.Transient + 32);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				*(double*)((byte*)this.Transient + 32) = value;
				GC.KeepAlive(this);
			}
		}

		public unsafe double LimitTolerance(double toler)
		{
			double num = *(double*)((byte*)this.Transient + 32);
			// Returns the smaller of MaxTolerance and toler. With Max 1.0, toler 3.0 gives 1.0 and
			// toler 0.5 gives 0.5; on a tie the stored value is returned.
			bool flag = num <= toler;
			double result;
			if (flag)
			{
				result = num;
			}
			else
			{
				result = toler;
			}
			GC.KeepAlive(this);
			return result;
		}
	}
}
