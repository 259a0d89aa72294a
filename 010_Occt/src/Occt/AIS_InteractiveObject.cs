namespace Occt
{
	using System;
	using System.Reflection;
	/// <summary>
	/// To create an interactive object you must provide at least the
	/// ComputeSelection and Compute methods.
	/// </summary>
	public class AIS_InteractiveObject : SelectMgr_SelectableObject
	{
		public unsafe AIS_InteractiveObject(global::AIS_InteractiveObject* instance) : base((global::SelectMgr_SelectableObject*)instance)
		{
		}

		public AIS_InteractiveObject(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bpxg());
			}
		}

		public static unsafe AIS_InteractiveObject DownCast(global::AIS_InteractiveObject* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(AIS_InteractiveObject);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					object[] args = new object[]
					{
						new IntPtr((void*)val)
					};
					object obj = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
					if (obj != null)
					{
						return (AIS_InteractiveObject)obj;
					}
				}
			}
			return new AIS_InteractiveObject(val);
		}

		public static unsafe AIS_InteractiveObject DownCast(IntPtr val)
		{
			return AIS_InteractiveObject.DownCast((global::AIS_InteractiveObject*)((void*)val));
		}

		/// <summary>
		/// Clears the presentations in each viewer the
		/// interactive object is displayed in.
		/// -   if <AllModes> = Standard_True all the presentation
		/// are cleared else only the redisplayed modes will be created
		/// to be cleared.
		/// -   Creates the presentation of the interactive object in
		/// the viewers the interactive object is displayed in.
		/// </summary>
		public unsafe void Redisplay()
		{
			Module1.bqug(this.Transient, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Clears the presentations in each viewer the
		/// interactive object is displayed in.
		/// -   if <AllModes> = Standard_True all the presentation
		/// are cleared else only the redisplayed modes will be created
		/// to be cleared.
		/// -   Creates the presentation of the interactive object in
		/// the viewers the interactive object is displayed in.
		/// </summary>
		public unsafe void Redisplay(bool AllModes)
		{
			Module1.bqug(this.Transient, AllModes);
			GC.KeepAlive(this);
		}

		public unsafe bool HasInteractiveContext
		{
			get
			{
				int num;
				// HasInteractiveContext reads a raw field at byte offset 280 of the native object.
				// It only checks that this field is non-zero, so it depends on the native object
				// layout.
				if (*(int*)((long)this.Transient + 280L) == 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
		}

		public unsafe AIS_InteractiveContext InteractiveContext
		{
			get
			{
				// The same field at offset 280 is read as the context reference before it is
				// wrapped.
				AIS_InteractiveContext result = Module1._ToNET((global::AIS_InteractiveContext*)(*(int*)((long)this.Transient + 280L)));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasOwner
		{
			get
			{
				// HasOwner is true when the field at offset 284 is non-zero.
				bool flag = (byte)((*(int*)((long)this.Transient + 284L) == 0) ? 1 : 0) == 0;
				GC.KeepAlive(this);
				return (byte)(flag ? 1 : 0) != 0;
			}
		}

		public unsafe Standard_Transient Owner
		{
			get
			{
				// Owner passes the address of the field at offset 284, not its value, to _ToNET.
				Standard_Transient result = Module1._ToNET((opencascade.NativeObject2*)((long)this.Transient + 284L));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void ClearOwner()
		{
			Module1.bquf(this.Transient);
			GC.KeepAlive(this);
		}

		public unsafe bool HasPresentation
		{
			get
			{
				bool result = Module1.bpxe(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
