namespace Occt
{
	using System;
	using System.Reflection;
	/// <summary>
	/// There are four kinds of objects
	/// -   defined by a local or non-predefined type of presentation
	/// -   objects represented in shaded mode
	/// -   trihedra
	/// -   point, axis, etc.
	/// </summary>
	public partial class AIS_InteractiveContext : Standard_Transient
	{
		public unsafe AIS_InteractiveContext(global::AIS_InteractiveContext* instance) : base((global::Standard_Transient*)instance)
		{
		}

		public AIS_InteractiveContext(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bpxq());
			}
		}

		/// <summary>
		/// Wraps a native context pointer in the most derived managed class registered under this
		/// type. A null pointer gives null, not a wrapper.
		/// </summary>
		public static unsafe AIS_InteractiveContext DownCast(global::AIS_InteractiveContext* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(AIS_InteractiveContext);
			// Only classes listed in the subclass map are tried, in the map's order. The first one
			// whose DownCast returns non-null wins, so a more specific subclass has to answer
			// before a broader one.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					// The pointer is passed as an IntPtr because reflection cannot carry an
					// unmanaged pointer argument. Each subclass must therefore expose a public
					// static DownCast(IntPtr).
					object[] args = new object[]
					{
						new IntPtr((void*)val)
					};
					// A subclass whose DownCast is missing or not public static makes InvokeMember
					// throw rather than be skipped.
					object obj = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
					if (obj != null)
					{
						return (AIS_InteractiveContext)obj;
					}
				}
			}
			// If no registered subclass claims the pointer, it is wrapped as a plain context.
			return new AIS_InteractiveContext(val);
		}

		/// <summary>
		/// This overload is the entry point that the reflective lookup in base classes calls.
		/// </summary>
		public static unsafe AIS_InteractiveContext DownCast(IntPtr val)
		{
			return AIS_InteractiveContext.DownCast((global::AIS_InteractiveContext*)((void*)val));
		}

		public unsafe bool AutoActivateSelection
		{
			get
			{
				// GC.KeepAlive after each native call keeps this wrapper reachable until the call
				// returns. Without it the wrapper could be finalized and the native object
				// released while the call is still running.
				bool result = Module1.bprx(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bprw(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Erases all the objects.
		/// </summary>
		public unsafe void EraseAll(bool theToUpdateViewer)
		{
			Module1.bqtq(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Displays all objects
		/// </summary>
		public unsafe void DisplayAll(bool theToUpdateViewer)
		{
			Module1.bqtp(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Erases all the selected objects.
		/// </summary>
		public unsafe void EraseSelected(bool theToUpdateViewer)
		{
			Module1.bqto(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Displays all the selected objects.
		/// </summary>
		public unsafe void DisplaySelected(bool theToUpdateViewer)
		{
			Module1.bqtn(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Clears all the interactive objects from the context.
		/// </summary>
		public unsafe void RemoveAll(bool theToUpdateViewer)
		{
			Module1.bqtl(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Redisplays all objects of a given type and signature.
		/// signatures are:
		/// -   Neutral point = 0
		/// -   Wireframe = 1
		/// -   Shading or HLR = 2
		/// -   Hidden line = 3
		/// -   Bounding box=4
		/// </summary>
		public unsafe void Redisplay(AIS_KindOfInteractive theTypeOfObject, int theSignature, bool theToUpdateViewer)
		{
			Module1.bqtk(this.Transient, (global::AIS_KindOfInteractive)theTypeOfObject, theSignature, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns Style of Type <theStyleType>.
		/// This style holds the attributes which are highlighted.
		/// </summary>
		public unsafe Prs3d_Drawer HighlightStyle(Prs3d_TypeOfHighlight theStyleType)
		{
			// Two native calls are chained here. The style drawer for the given highlight type is
			// looked up first, then converted, and only then wrapped.
			Prs3d_Drawer result = Module1._ToNET(Module1.bqqv(Module1.bpry(this.Transient, (global::Prs3d_TypeOfHighlight)theStyleType)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns drawer containing highlight properties for global objects highlight presentation.
		/// </summary>
		public unsafe Prs3d_Drawer HighlightStyle_
		{
			get
			{
				Prs3d_Drawer result = Module1._ToNET(Module1.bpry(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Prs3d_Drawer SelectionStyle
		{
			get
			{
				Prs3d_Drawer result = Module1._ToNET(Module1.bpsa(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Returns the current display mode active for
		/// Local Context with non-filtered entities or
		/// Displayed Object under Global Context.
		/// Used in dynamic highlighting functions.
		/// </summary>
		public unsafe int DisplayMode
		{
			get
			{
				int result = Module1.bpsc(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Sets the display mode.
		/// </summary>
		public unsafe void SetDisplayMode(AIS_DisplayMode theMode, bool theToUpdateViewer)
		{
			Module1.bqta(this.Transient, (int)theMode, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the display mode.
		/// </summary>
		public unsafe void SetDisplayMode(int theMode, bool theToUpdateViewer)
		{
			Module1.bqta(this.Transient, theMode, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Default precision value is 2.
		/// </summary>
		public unsafe void SetPixelTolerance()
		{
			// The parameterless overload always passes a precision of 2.
			Module1.bpxo(this.Transient, 2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Default precision value is 2.
		/// theMode = DM_Shaded is more detailed than theMode = DM_Wireframe, use more precision for it.
		/// </summary>
		public unsafe void SetPixelTolerance(int thePrecision)
		{
			Module1.bpxo(this.Transient, thePrecision);
			GC.KeepAlive(this);
		}

		public unsafe int PixelTolerance
		{
			get
			{
				int result = Module1.bpxp(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bpxo(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Empties the list of detected objects corresponding to the sensitive
		/// primitives situated under the mouse pointer.
		/// With along option of immediate clear detected immediately.
		/// </summary>
		public unsafe bool ClearDetected()
		{
			// The parameterless overload never asks for an immediate redraw.
			bool result = Module1.bqsr(this.Transient, false);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Empties the list of detected objects corresponding to the sensitive
		/// primitives situated under the mouse pointer.
		/// With along option of immediate clear detected immediately.
		/// </summary>
		public unsafe bool ClearDetected(bool theToRedrawImmediate)
		{
			bool result = Module1.bqsr(this.Transient, theToRedrawImmediate);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool HasDetected
		{
			get
			{
				bool result = Module1.bpsd(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe SelectMgr_EntityOwner DetectedOwner
		{
			get
			{
				SelectMgr_EntityOwner result = Module1._ToNET(Module1.bpse(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The detected owners are walked with InitDetected, then MoreDetected and NextDetected.
		/// InitDetected must come first so the walk starts from the beginning.
		/// </summary>
		public unsafe bool HasNextDetected()
		{
			bool result = Module1.bqpx(this.Transient);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void InitDetected()
		{
			Module1.bqpy(this.Transient);
			GC.KeepAlive(this);
		}

		public unsafe bool MoreDetected()
		{
			bool result = Module1.bqpz(this.Transient);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void NextDetected()
		{
			Module1.bqqa(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Select all objects that are situated under the mouse pointer
		/// - shift aSelection: Flag indicating whether an object must be added to or removed from the current selection.
		/// If the flag is true, control + shift selection is performed, so :
		/// - If the detected object is not selected, it is added to the selection;
		/// - If the detected object is selected, it is removed from the selection;
		/// If the flag is false, control selection is performed, so:
		/// - If the detected object is not selected, it is added to the selection;
		/// - If the detected object is selected, the selection remains unchanged;
		/// </summary>
		public unsafe AIS_StatusOfPick SelectDetected()
		{
			// The parameterless overload always uses the Replace selection scheme.
			global::AIS_StatusOfPick result = Module1.bqsk(this.Transient, global::AIS_SelectionScheme.AIS_SelectionScheme_Replace);
			GC.KeepAlive(this);
			return (AIS_StatusOfPick)result;
		}

		/// <summary>
		/// Select all objects that are situated under the mouse pointer
		/// - shift aSelection: Flag indicating whether an object must be added to or removed from the current selection.
		/// If the flag is true, control + shift selection is performed, so :
		/// - If the detected object is not selected, it is added to the selection;
		/// - If the detected object is selected, it is removed from the selection;
		/// If the flag is false, control selection is performed, so:
		/// - If the detected object is not selected, it is added to the selection;
		/// - If the detected object is selected, the selection remains unchanged;
		/// </summary>
		public unsafe AIS_StatusOfPick SelectDetected(AIS_SelectionScheme theSelScheme)
		{
			global::AIS_StatusOfPick result = Module1.bqsk(this.Transient, (global::AIS_SelectionScheme)theSelScheme);
			GC.KeepAlive(this);
			return (AIS_StatusOfPick)result;
		}

		/// <summary>
		/// Select all entity owners within arrays of first, last indexes of owners and theSelScheme.
		/// </summary>
		/// <returns>status of selection</returns>
		public unsafe AIS_StatusOfPick Select(AIS_NArray1OfEntityOwner theOwners, AIS_SelectionScheme theSelScheme)
		{
			global::AIS_InteractiveContext* context = this.Transient;
			// Passing a null owner array throws NullReferenceException before any native call is
			// made.
			if (object.ReferenceEquals(theOwners, null))
			{
				throw new NullReferenceException();
			}
			NativeArray1* owners = theOwners.NativeInstance;
			global::AIS_StatusOfPick result = Module1.bqsj(context, owners, (global::AIS_SelectionScheme)theSelScheme);
			GC.KeepAlive(this);
			return (AIS_StatusOfPick)result;
		}

		/// <summary>
		/// Switches the highlighting mode of selected objects (on / off).
		/// </summary>
		public unsafe bool ToHilightSelected
		{
			get
			{
				bool result = Module1.bpsg(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bpsh(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Switches the automatic highlighting mode of selected objects (on / off).
		/// </summary>
		public unsafe bool AutomaticHilight
		{
			get
			{
				bool result = Module1.bpsi(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bpsj(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Highlights all the selected objects.
		/// </summary>
		public unsafe void HilightSelected(bool theToUpdateViewer)
		{
			Module1.bquc(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Unhighlights all the selected objects.
		/// </summary>
		public unsafe void UnhilightSelected(bool theToUpdateViewer)
		{
			Module1.bqty(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Recomputes all the selected objects.
		/// </summary>
		public unsafe void UpdateSelected(bool theToUpdateViewer)
		{
			Module1.bqqc(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Clears selected objects.
		/// </summary>
		public unsafe void ClearSelected(bool theToUpdateViewer)
		{
			Module1.bqtx(this.Transient, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		public unsafe int NbSelected
		{
			get
			{
				int result = Module1.bpsk(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The selected objects are walked with InitSelected, then MoreSelected and NextSelected,
		/// in that order.
		/// </summary>
		public unsafe void InitSelected()
		{
			Module1.bqqe(this.Transient);
			GC.KeepAlive(this);
		}

		public unsafe bool MoreSelected()
		{
			bool result = Module1.bqqf(this.Transient);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void NextSelected()
		{
			Module1.bqqg(this.Transient);
			GC.KeepAlive(this);
		}

		public unsafe bool HasSelectedShape
		{
			get
			{
				bool result = Module1.bpxl(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasApplicative
		{
			get
			{
				bool result = Module1.bpsl(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool BeginImmediateDraw
		{
			get
			{
				bool result = Module1.bpxj(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool EndImmediateDraw()
		{
			bool result = Module1.bqse(this.Transient);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsImmediateModeOn
		{
			get
			{
				bool result = Module1.bpxi(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Activates given selection mode for all selectable objects in local context. Makes all objects also sensitive and available to selection.
		/// </summary>
		/// <param name="theMode">
		/// given selection mode
		/// </param>
		public unsafe void Activate(int theMode)
		{
			// Without theIsForce, activation is not forced, so objects already active in this mode
			// are left as they are.
			Module1.bqqk(this.Transient, theMode, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Activates given selection mode for all selectable objects in local context. Makes all objects also sensitive and available to selection.
		/// </summary>
		/// <param name="theMode">
		/// given selection mode
		/// </param>
		/// <param name="theIsForce">
		/// indicates the mode of activation of AIS_SensitivePrimitive in StdSelect_ViewerSelector3d:
		/// if theIsForce == TRUE, overrides the selection mode even if this selection mode is already activated;
		/// if theIsForce == FALSE, only objects which have not been previously activated in the given selection mode will be updated;
		/// </param>
		public unsafe void Activate(int theMode, bool theIsForce)
		{
			Module1.bqqk(this.Transient, theMode, theIsForce);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Deactivates all selection modes for all selectable objects in local context. Makes all objects also insensitive and unavailable for selection.
		/// </summary>
		public unsafe void Deactivate()
		{
			Module1.bqql(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Deactivates selection mode for all selectable objects in local context. Makes all objects also unavailable for such mode of selection.
		/// </summary>
		/// <param name="theMode">
		/// given selection mode
		/// </param>
		public unsafe void Deactivate(int theMode)
		{
			Module1.bqql(this.Transient, theMode);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets or sets the logical type used to combine the active selection filters.
		/// </summary>
		public unsafe SelectMgr_FilterType FilterType
		{
			get
			{
				global::SelectMgr_FilterType result = Module1.bpsn(this.Transient);
				GC.KeepAlive(this);
				return (SelectMgr_FilterType)result;
			}
			set
			{
				Module1.bpso(this.Transient, (global::SelectMgr_FilterType)value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns the list of filters: can be empty;
		/// Activated filters inherit the selection filter with an logic operator AND.
		/// </summary>
		public unsafe SelectMgr_ListOfFilter Filters
		{
			get
			{
				// The list is wrapped directly around the native list rather than converted
				// through _ToNET.
				SelectMgr_ListOfFilter result = new SelectMgr_ListOfFilter(Module1.bpsp(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Query the filter compound from active filters with logical operation 'And'
		/// </summary>
		/// <returns>
		/// global filter or NULL if no active filters exit
		/// </returns>
		public unsafe SelectMgr_AndOrFilter GlobalFilter
		{
			get
			{
				SelectMgr_AndOrFilter result = Module1._ToNET(Module1.bpsq(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Removes all filters assigned with Add or AddFilter method
		/// </summary>
		public unsafe void RemoveFilters()
		{
			Module1.bqqo(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets or sets the picking strategy applied to the
		/// selection of objects out of the depth of the view.
		/// </summary>
		public unsafe SelectMgr_PickingStrategy PickingStrategy
		{
			get
			{
				global::SelectMgr_PickingStrategy result = Module1.bpsr(this.Transient);
				GC.KeepAlive(this);
				return (SelectMgr_PickingStrategy)result;
			}
			set
			{
				Module1.bpss(this.Transient, (global::SelectMgr_PickingStrategy)value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns default drawer storing default drawer attributes shared by all objects
		/// having no owned drawer attributes.
		/// </summary>
		public unsafe Prs3d_Drawer DefaultDrawer
		{
			get
			{
				Prs3d_Drawer result = Module1._ToNET(Module1.bpst(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Returns the 3D viewer for which the context was created.
		/// </summary>
		public unsafe V3d_Viewer CurrentViewer
		{
			get
			{
				V3d_Viewer result = Module1._ToNET(Module1.bpsv(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Query current main module's SelectMgr_SelectionManager object, that handles computation of selection structures,
		/// classifies entities etc.
		/// </summary>
		public unsafe SelectMgr_SelectionManager SelectionManager
		{
			get
			{
				SelectMgr_SelectionManager result = Module1._ToNET(Module1.bpsw(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Query current main module's PrsMgr_PresentationManager objects
		/// </summary>
		public unsafe PrsMgr_PresentationManager MainPrsMgr
		{
			get
			{
				PrsMgr_PresentationManager result = Module1._ToNET(Module1.bpsx(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Query current main module's SelectMgr_ViewerSelector object. Used for detecting objects and selecting it
		/// </summary>
		public unsafe SelectMgr_ViewerSelector MainSelector
		{
			get
			{
				SelectMgr_ViewerSelector result = Module1._ToNET(Module1.bpsy(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Updates the 3d viewer to which the context is attached.
		/// </summary>
		public unsafe void UpdateCurrentViewer()
		{
			Module1.bqsb(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the interactive objects of the
		/// context.
		/// -   Signatures are:
		/// -   Neutral point = 0
		/// -   Wireframe = 1
		/// -   Shading or HLR = 2
		/// -   Hidden line = 3
		/// -   Bounding box=4
		/// </summary>
		public unsafe void DisplayedObjects(AIS_KindOfInteractive WhichKind, int WhichSignature, out AIS_ListOfInteractive aListOfIO)
		{
			// The out list is always freshly allocated, so whatever the caller held before is
			// discarded. The null check that follows can never fire.
			aListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = aListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqsa(context, (global::AIS_KindOfInteractive)WhichKind, WhichSignature, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the outside displayed interactive objects of the
		/// context.
		/// </summary>
		public unsafe void DisplayedObjects(out AIS_ListOfInteractive aListOfIO)
		{
			// A new list is allocated on every call and then filled by the native side.
			aListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = aListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqsa(context, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the erased interactive objects of the
		/// context.
		/// -   Signatures are:
		/// -   Neutral point = 0
		/// -   Wireframe = 1
		/// -   Shading or HLR = 2
		/// -   Hidden line = 3
		/// -   Bounding box=4
		/// </summary>
		public unsafe void ErasedObjects(AIS_KindOfInteractive WhichKind, int WhichSignature, out AIS_ListOfInteractive theListOfIO)
		{
			// As with the displayed objects, each call gets a new empty list that the native call
			// fills.
			theListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = theListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqrz(context, (global::AIS_KindOfInteractive)WhichKind, WhichSignature, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the outside erased interactive objects of the
		/// context.
		/// </summary>
		public unsafe void ErasedObjects(out AIS_ListOfInteractive theListOfIO)
		{
			theListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = theListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqrz(context, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the interactive objects of the
		/// context which display status fits to asked <theStatus>.
		/// Additional arguments for filtering object alloved:
		/// - <WhichKind> kind of interactive: seen signature
		/// - <WhichSignature> signature for presenting in viewer
		/// </summary>
		public unsafe void ObjectsByDisplayStatus(AIS_KindOfInteractive WhichKind, int WhichSignature, PrsMgr_DisplayStatus theStatus, out AIS_ListOfInteractive theListOfIO)
		{
			// The kind, the signature and the display status all take part in filtering the
			// objects returned.
			theListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = theListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqry(context, (global::AIS_KindOfInteractive)WhichKind, WhichSignature, (global::PrsMgr_DisplayStatus)theStatus, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the interactive objects of the
		/// context which display status fits to asked <theStatus>.
		/// </summary>
		public unsafe void ObjectsByDisplayStatus(PrsMgr_DisplayStatus theStatus, out AIS_ListOfInteractive theListOfIO)
		{
			theListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = theListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqry(context, (global::PrsMgr_DisplayStatus)theStatus, nativeList);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills <aListOfIO> with the interactive objects of the
		/// context which are completely inside the last chosen selecting frustum.
		/// Additional arguments for filtering object alloved:
		/// - <WhichKind> kind of interactive: seen signature
		/// - <WhichSignature> signature for presenting in viewer
		/// </summary>
		public unsafe void ObjectsInside(out AIS_ListOfInteractive aListOfIO, AIS_KindOfInteractive WhichKind, int WhichSignature)
		{
			// The list argument comes before the kind and signature here, which differs from the
			// other overloads.
			aListOfIO = new AIS_ListOfInteractive();
			global::AIS_InteractiveContext* context = this.Transient;
			AIS_ListOfInteractive list = aListOfIO;
			if (object.ReferenceEquals(list, null))
			{
				throw new NullReferenceException();
			}
			NativeInteractiveList* nativeList = list.NativeInstance;
			Module1.bqrx(context, nativeList, (global::AIS_KindOfInteractive)WhichKind, WhichSignature);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Suppress all selections on regards of accutance flags from SelectMgr_SelectableObject.
		/// Target Selection Manager will explicitly recompute new selection structures for next activated mode of every selectable object
		/// by calling WhenSelCountChanged abstract member function
		/// </summary>
		public unsafe void RebuildSelectionStructs()
		{
			Module1.bqrw(this.Transient);
			GC.KeepAlive(this);
		}

		public unsafe void SetTrihedronSize(double theSize, bool theToUpdateViewer)
		{
			Module1.bqre(this.Transient, theSize, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the length of axes presented by the trihedron.
		/// </summary>
		public unsafe double TrihedronSize
		{
			get
			{
				double result = Module1.bpxh(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Set size for default theDrawer's WorkingPlane presentation
		/// </summary>
		public unsafe void SetPlaneSize(double theSize, bool theToUpdateViewer)
		{
			Module1.bqrd(this.Transient, theSize, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set custom size for default theDrawer's WorkingPlane presentation
		/// </summary>
		public unsafe void SetPlaneSize(double theSizeX, double theSizeY, bool theToUpdateViewer)
		{
			Module1.bqrd(this.Transient, theSizeX, theSizeY, theToUpdateViewer);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets default deviation coefficient applied to drawer of all computed objects.
		/// </summary>
		public unsafe double DeviationCoefficient
		{
			get
			{
				double result = Module1.bpta(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bpsz(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Deffines default value of Angular Deviation and propagates
		/// it to drawer of computed and to be computed Interactive Objects.
		/// </summary>
		public unsafe double DeviationAngle
		{
			get
			{
				double result = Module1.bptc(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bptb(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Drawer for hidden line (edges)
		/// </summary>
		public unsafe Prs3d_LineAspect HiddenLineAspect
		{
			get
			{
				Prs3d_LineAspect result = Module1._ToNET(Module1.bptd(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Returns true if drawing of hidden lines (edges) is active
		/// </summary>
		public unsafe bool DrawHiddenLine
		{
			get
			{
				bool result = Module1.bptf(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Enables drawing of hidden lines (edges)
		/// </summary>
		public unsafe void EnableDrawHiddenLine()
		{
			Module1.bqqp(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Disables drawing of hidden lines (edges)
		/// </summary>
		public unsafe void DisableDrawHiddenLine()
		{
			Module1.bqqq(this.Transient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets <WhichIsos> number of displayed iso lines.
		/// Default value for <WhichIsos> is AIS_TOI_Both.
		/// </summary>
		public unsafe void SetIsoNumber(int NbIsos)
		{
			// This overload always applies the count to both iso directions.
			Module1.bqra(this.Transient, NbIsos, global::AIS_TypeOfIso.AIS_TOI_Both);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets <WhichIsos> number of displayed iso lines.
		/// Default value for <WhichIsos> is AIS_TOI_Both.
		/// </summary>
		public unsafe void SetIsoNumber(int NbIsos, AIS_TypeOfIso WhichIsos)
		{
			Module1.bqra(this.Transient, NbIsos, (global::AIS_TypeOfIso)WhichIsos);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns number of displayed iso lines.
		/// Default value for <WhichIsos> is AIS_TOI_Both.
		/// </summary>
		public unsafe int IsoNumber()
		{
			// The count returned here is the one for both iso directions.
			int result = Module1.bqqz(this.Transient, global::AIS_TypeOfIso.AIS_TOI_Both);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns number of displayed iso lines.
		/// Default value for <WhichIsos> is AIS_TOI_Both.
		/// </summary>
		public unsafe int IsoNumber(AIS_TypeOfIso WhichIsos)
		{
			int result = Module1.bqqz(this.Transient, (global::AIS_TypeOfIso)WhichIsos);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns True if IsoOnPlane mode is on
		/// </summary>
		public unsafe bool IsoOnPlane
		{
			get
			{
				bool result = Module1.bptg(this.Transient);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bptg(this.Transient, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns True if IsoOnTriangulation() mode is on
		/// </summary>
		public unsafe bool IsoOnTriangulation()
		{
			bool result = Module1.bqqr(this.Transient);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Turns isoline on triangulation mode on / Off.
		/// </summary>
		public unsafe void IsoOnTriangulation(bool theToSwitchOn)
		{
			Module1.bqqr(this.Transient, theToSwitchOn);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets default subintensity color
		/// </summary>
		public unsafe Quantity_Color SubIntensityColor
		{
			get
			{
				Quantity_Color result = new Quantity_Color(Module1.bpth(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::AIS_InteractiveContext* context = this.Transient;
				// Assigning null throws NullReferenceException, and the native colour is left
				// unchanged.
				if (object.ReferenceEquals(value, null))
				{
					throw new NullReferenceException();
				}
				global::Quantity_Color* color = value.NativeInstance;
				Module1.bpti(context, color);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Query current AIS_Selection object, that corresponds to current selection state.
		/// </summary>
		public unsafe AIS_Selection Selection
		{
			get
			{
				AIS_Selection result = Module1._ToNET(Module1.bptj(this.Transient));
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
