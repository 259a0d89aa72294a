using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
/// <summary>
/// Contains common information for datums. internal class
/// 
/// </summary>
	public class XCAFDimTolObjects_DatumObject : Standard_Transient
	{
		public unsafe XCAFDimTolObjects_DatumObject(global::XCAFDimTolObjects_DatumObject* instance) : 
			base((global::Standard_Transient *)instance) {}
		public XCAFDimTolObjects_DatumObject(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cdlo());
			}
		}
		
			/// <summary>
			/// Returns the most derived registered datum wrapper, or null for a null pointer.
			/// </summary>
			public static unsafe XCAFDimTolObjects_DatumObject DownCast(global::XCAFDimTolObjects_DatumObject* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(XCAFDimTolObjects_DatumObject);
				
				if (classTree.subclassMap.ContainsKey(type))
				{
					//对于类层次体系，判断是否动态类型为子类
					var subclassList = classTree.subclassMap[type];
					foreach (var subclass in subclassList)
					{
						var paramRadius = new object[1];

												var ptrType0 = new System.IntPtr(val);
						paramRadius[0] = ptrType0;

						// Reflection calls DownCast(IntPtr) on each subclass; the first non-null
						// result wins.
						var result = subclass.InvokeMember(
							"DownCast", 
							BindingFlags.Public | BindingFlags.Static |BindingFlags.InvokeMethod, null, null, paramRadius);

						if (result != null) return (XCAFDimTolObjects_DatumObject)result;

					}
				}
				
				return new XCAFDimTolObjects_DatumObject(val);
				
			}

			public static unsafe XCAFDimTolObjects_DatumObject DownCast(System.IntPtr val)
			{
				return DownCast((global::XCAFDimTolObjects_DatumObject *)val.ToPointer());
			}


			/// <summary>
			/// Sets datum modifiers.
			/// </summary>
			public unsafe XCAFDimTolObjects_DatumModifiersSequence Modifiers
			{
				// Write-only; a null sequence throws before any native call is made.
				set
				{
					var __this = Transient;
					if(object.ReferenceEquals(value, null))
					{
						throw new NullReferenceException();
					}
					var native = value.NativeInstance;

					Module1.cdli(__this, native);GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Appends a modifier specified by a number. (param "Value" is neglected in this case)
			/// </summary>
			/// <param name="theModifier"></param>
			/// <param name="theValue"></param>
			public unsafe void SetModifierWithValue(XCAFDimTolObjects_DatumModifWithValue theModifier, double theValue)
			{
				
				Module1.cdkr((void *)Transient
					, (global::XCAFDimTolObjects_DatumModifWithValue)theModifier
					, theValue);
				GC.KeepAlive(this);
				
			}

			/// <summary>
			/// Appends a modifier.
			/// </summary>
			/// <param name="theModifier"></param>
			public unsafe void AddModifier(XCAFDimTolObjects_DatumSingleModif theModifier)
			{
				
				Module1.cdkq((void *)Transient
					, (global::XCAFDimTolObjects_DatumSingleModif)theModifier);
				GC.KeepAlive(this);
				
			}



			/// <summary>
			/// Sets the value of "DatumTarget".
			/// </summary>
			public unsafe TopoDS_Shape DatumTarget
			{
				set
				{
					var __this = Transient;
					var native = Module1._ToCPP(value);

					Module1.cdlg(__this, native);GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Position of datum text.
			/// </summary>
			public unsafe int Position
			{
				get
				{
					int __ret = Module1.cdlf((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
				set
				{
					Module1.cdle((void *)Transient
						, value);
				GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// bool flag indicating the target datum.
			/// </summary>
			public unsafe bool IsDatumTarget
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					bool __ret = Module1.cdld((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
				// The setter calls the same native function as the getter, passing the value as
				// its second argument.
				[param: MarshalAs(UnmanagedType.I1)]
				set
				{
					Module1.cdld((void *)Transient
						, value);
				GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Type indicating the target datum.
			/// </summary>
			public unsafe XCAFDimTolObjects_DatumTargetType DatumTargetType
			{
				get
				{
					XCAFDimTolObjects_DatumTargetType __ret = Module1.cdlc((void *)Transient
						);GC.KeepAlive(this);
					return __ret;
				}
				set
				{
					
					Module1.cdlb((void *)Transient
						, (global::XCAFDimTolObjects_DatumTargetType)value);
				GC.KeepAlive(this);
					
				}
			}

			/// <summary>
			/// Sets the value  of "DatumTargetAxis".
			/// </summary>
			public unsafe gp_Ax2 DatumTargetAxis
			{
				// Write-only; the axis is converted to native form before it is stored.
				set
				{
					var __this = Transient;
					var native = Module1._ToCPP(value);

					Module1.cdkz(__this, native);GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Sets the value  of "DatumTargetLength".
			/// </summary>
			public unsafe double DatumTargetLength
			{
				get
				{
					double __ret = Module1.cdky((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
				set
				{
					Module1.cdkx((void *)Transient
						, value);
				GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Sets the value  of "DatumTargetWidth".
			/// </summary>
			public unsafe double DatumTargetWidth
			{
				get
				{
					double __ret = Module1.cdkw((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
				set
				{
					Module1.cdkv((void *)Transient
						, value);
				GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Sets the value  of "DatumTargetNumber".
			/// </summary>
			public unsafe int DatumTargetNumber
			{
				get
				{
					int __ret = Module1.cdku((void *)Transient
						);
					GC.KeepAlive(this);
					return __ret;
				}
				set
				{
					Module1.cdkt((void *)Transient
						, value);
				GC.KeepAlive(this);
				}
			}



			/// <summary>
			/// Returns "Plane" value.
			/// </summary>
			
			public unsafe gp_Ax2 Plane
			{
				get
				{
					// The plane is read from a fixed offset 200 in the native datum and is only
					// meaningful when HasPlane is true.
					gp_Ax2 __ret = Module1._ToNET((global::gp_Ax2*)((byte*) Transient + 200), false);GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// Returns "Point" value.
			/// </summary>
			
			public unsafe gp_Pnt Point
			{
				get
				{
					// Read from offset 296; check HasPoint before relying on it.
					gp_Pnt __ret = Module1._ToNET((global::gp_Pnt*)((byte*) Transient + 296), false);GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// Returns "PointTextAttach" value.
			/// </summary>
			
			public unsafe gp_Pnt PointTextAttach
			{
				get
				{
					// Read from offset 320; check HasPointText before relying on it.
					gp_Pnt __ret = Module1._ToNET((global::gp_Pnt*)((byte*) Transient + 320), false);GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// flag showing whether "Plane" is defined.
			/// </summary>
			
			public unsafe bool HasPlane
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					// The flags are single bytes at offsets 344, 345 and 346, and any nonzero byte
					// counts as true.
					bool __ret = *(byte*) ((byte*) Transient + 344) != 0;GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// flag showing whether "Point" is defined.
			/// </summary>
			
			public unsafe bool HasPoint
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					bool __ret = *(byte*) ((byte*) Transient + 345) != 0;GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// flag showing whether "PointTextAttach" is defined.
			/// </summary>
			
			public unsafe bool HasPointText
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					bool __ret = *(byte*) ((byte*) Transient + 346) != 0;GC.KeepAlive(this);
					return __ret;
				}
			}

			/// <summary>
			/// flag showing whether datum parameters are defined.
			/// </summary>
			
			public unsafe bool HasDatumTargetParams
			{
				[return: MarshalAs(UnmanagedType.I1)]
				get
				{
					// This flag sits at offset 73, apart from the other Has flags at 344 to 346.
					bool __ret = *(byte*) ((byte*) Transient + 73) != 0;GC.KeepAlive(this);
					return __ret;
				}
			}



	}
}
