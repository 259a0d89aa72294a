namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	using NativeHandles;

	public unsafe partial class TDF_Label : OwnedLabelHandle
	{
		/// <summary>
		/// Converts an intPtr to an equivalent instanceptr type.
		/// </summary>
		public static unsafe global::TDF_Label* To(System.IntPtr instancePtr)
		{
			// A zero pointer maps to a null native pointer rather than an invalid address.
			if (instancePtr == System.IntPtr.Zero) return null;
			return (global::TDF_Label*)instancePtr.ToPointer();
		}

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.TDF_Label-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <param name="deleteOnFinalize">If the native instance should be deleted when finalize() is called.</param>
    public static unsafe TDF_Label Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
        return null;
      // Ownership follows deleteOnFinalize; pass false for labels owned elsewhere so they are not
      // freed twice.
      return new TDF_Label((global::TDF_Label*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.TDF_Label-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <returns>An Occt.TDF_Label object that represents the same native 
    /// instance as the .NET-IntPtr does. If the .NET-IntPtr is the equivalence 
    /// of null-ptr the function returns a nullptr equivalence of Occt.TDF_Label.</returns>
    public static unsafe TDF_Label Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
        return null;
      // This overload always takes ownership, so the wrapper frees the label when disposed or
      // finalized.
      return new TDF_Label((global::TDF_Label*)instance.ToPointer());
    }

		public override unsafe object Clone()
		{
			// The clone wraps the same native label but does not own it.
			return new TDF_Label(NativeInstance, false);
		}


		/// <summary>
		/// Nullify the current label.
    /// Afterwards, Occt.TDF_Label.IsNull() method returns true.
		/// </summary>
		public unsafe void Nullify()
		{
			*(int*)NativeInstance = 0;
			// Keeps this wrapper alive until the write is done, so the finalizer cannot free the
			// label while it is in use.
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns True if the current label has been nullified.
		/// </summary>
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { var __retVal = *(int*)NativeInstance == 0; GC.KeepAlive(this); return __retVal; }
		}
		/// <summary>
		/// Returns true if an attribute of guid theGuid is attached on the label.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttribute(global::Occt.Standard_GUID anID)
		{
        global::TDF_Label* __nativeInstance = this.NativeInstance;
        // A null GUID wrapper is rejected before its native pointer is read.
        if (object.ReferenceEquals(anID, null)) throw new NullReferenceException();
			bool __retVal;
		global::Standard_GUID* anID_1 = anID.NativeInstance;
			__retVal = Module1.ccjz(__nativeInstance, anID_1);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// Forget the attribute on the label when it is found.
    /// Returns true if the attribute has been forgotten.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ForgetAttribute(global::Occt.Standard_GUID aguid)
		{
        global::TDF_Label* __nativeInstance = this.NativeInstance;
        // A null GUID wrapper is rejected before it reaches native code.
        if (object.ReferenceEquals(aguid, null)) throw new NullReferenceException();
			bool __retVal;
		global::Standard_GUID* aguid_1 = aguid.NativeInstance;
			__retVal = Module1.ccjx(__nativeInstance, aguid_1);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// Forgets all attributes under the label.
		/// </summary>
		public unsafe void ForgetAllAttributes()
		{
			// This overload always passes true, so child labels are cleared as well.
			Module1.ccjw(NativeInstance, true);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Method dedicated to recursive use. User should then not use
    /// the optional command parameter.
		/// </summary>
		public unsafe void ForgetAllAttributes([MarshalAs(UnmanagedType.U1)] bool clearChildren)
		{
			// Passing false clears only this label and leaves its children alone.
			Module1.ccjw(NativeInstance, clearChildren);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns True if there is at least one attribute attached
    /// to this label. False otherwise.
		/// </summary>
		public unsafe bool HasAttribute
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { var __retVal = Module1.brhg(NativeInstance); GC.KeepAlive(this); return __retVal; }
		}
		/// <summary>
		/// Returns the total number of attributes which are contained in me.
		/// </summary>
		public unsafe int NbAttributes
		{
			get { var __retVal = Module1.brhf(NativeInstance); GC.KeepAlive(this); return __retVal; }
		}
		/// <summary>
		/// Returns the depth of <me.
    /// 
    /// Determines depth of a label in a tree.
    /// ZERO label is the child of Root.
	/// </summary>
		public unsafe int Depth
		{
			get { var __retVal = Module1.brhe(NativeInstance); GC.KeepAlive(this); return __retVal; }
		}
		/// <summary>
    /// Returns True if <aLabel> is a son of me.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDescendant(global::Occt.TDF_Label aLabel)
		{
        global::TDF_Label* __nativeInstance = this.NativeInstance;
        // A null label argument is rejected before its native pointer is read.
        if (object.ReferenceEquals(aLabel, null)) throw new NullReferenceException();
			bool __retVal;
		global::TDF_Label* aLabel_1 = aLabel.NativeInstance;
			__retVal = Module1.ccjt(__nativeInstance, aLabel_1);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// Returns the number of children of this label.
		/// </summary>
		public unsafe int NbChildren
		{
			get { var __retVal = Module1.brhc(NativeInstance); GC.KeepAlive(this); return __retVal; }
		}
		public unsafe int Transaction
		{
			get { var __retVal = Module1.brhb(NativeInstance); GC.KeepAlive(this); return __retVal; }
		}
		/// <summary>
		/// Returns true if the label <aLabel> is a child of <me>
    /// or a child of a child of <me>, etc...
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasLowerNode(global::Occt.TDF_Label otherLabel)
		{
        global::TDF_Label* __nativeInstance = this.NativeInstance;
        // A null label argument is rejected before any native call.
        if (object.ReferenceEquals(otherLabel, null)) throw new NullReferenceException();
			bool __retVal;
		global::TDF_Label* otherLabel_1 = otherLabel.NativeInstance;
			__retVal = Module1.ccjr(__nativeInstance, otherLabel_1);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// Returns true if me is a child of <aLabel>
    /// or a child of a child of <aLabel>, etc...
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasGreaterNode(global::Occt.TDF_Label otherLabel)
		{
        global::TDF_Label* __nativeInstance = this.NativeInstance;
        // A null label argument is rejected before any native call.
        if (object.ReferenceEquals(otherLabel, null)) throw new NullReferenceException();
			bool __retVal;
		global::TDF_Label* otherLabel_1 = otherLabel.NativeInstance;
			__retVal = Module1.ccjq(__nativeInstance, otherLabel_1);
			GC.KeepAlive(this);
			return __retVal;
		}
	}
}
