using System;
using System.Runtime.InteropServices;

namespace Occt
{
    unsafe public partial class PrsMgr_PresentableObject : Occt.Standard_Transient
    {
        public PrsMgr_PresentableObject(global::PrsMgr_PresentableObject* instance) : base((global::Standard_Transient*)instance)
        {
        }
    
        public PrsMgr_PresentableObject(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public static Occt.Standard_Type type_descriptor
        {
            get
            {
                // Each read asks the native side for the descriptor again and wraps it anew.
                return Module1._ToNET(Module1.bqde());
            }
        }
    
        /// <summary>
        /// Converts a given pointer to an object with the corresponding class type, replacing reinterpret_cast.- (except that NULL still maps to NULL).
        /// </summary>
        public static Occt.PrsMgr_PresentableObject DownCast(global::PrsMgr_PresentableObject* val)
        {
            if (val == null)
                return null;
            
            // Subclasses listed in the class tree get the first chance to wrap the pointer, so
            // callers receive the most specific managed type found.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Occt.PrsMgr_PresentableObject)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(Occt.PrsMgr_PresentableObject)])
                {
                    // Each subclass's static DownCast is found by name through reflection; any
                    // subclass listed in the map needs a public static DownCast(IntPtr), or
                    // InvokeMember throws.
                    var res = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                                            null, null, new object[]{new System.IntPtr(val)});
                    // The first non-null result wins, so the order of the subclass list decides
                    // which type is chosen when several match.
                    if (res != null)
                        return (PrsMgr_PresentableObject)res;
                }
            }
            // No subclass claimed the pointer, so it is wrapped as the base type.
            return new PrsMgr_PresentableObject(val);
        }

        /// <summary>
        /// Converts a given System.IntPtr to an object with the corresponding type, replacing reinterpret_cast.
        /// </summary>
        public static Occt.PrsMgr_PresentableObject DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so gives null through the overload above.
            return DownCast((global::PrsMgr_PresentableObject*)val.ToPointer());
        }

        /// <summary>
        /// Returns the Presentations.
        /// </summary>
        public Occt.PrsMgr_Presentations Presentations
        {
            get
            {				
                Occt.PrsMgr_Presentations __result0;
                // The list sits at offset 12 inside the native object; the wrapper points into it,
                // so it stays valid only while this object lives.
                __result0 = new Occt.PrsMgr_Presentations((global::NativePresentationList*)((byte*)Transient + 12), false);
                GC.KeepAlive(this);				
                return __result0;
            }
            set
            {
                // A null value fails here before the native list is overwritten.
                if (value == null) throw new NullReferenceException();
                // The given list is assigned into the embedded native list rather than held by
                // reference.
                Module1.bizk((global::NativePresentationList*)((byte*)Transient + 12), value.NativeInstance);
                GC.KeepAlive(this);			
            }
        }
    
        /// <summary>
        /// Returns the ChangePresentations.
        /// </summary>
        public Occt.PrsMgr_Presentations ChangePresentations
        {
            get
            {				
                Occt.PrsMgr_Presentations __result0;
                Occt.PrsMgr_Presentations ___ret_0;
                global::NativePresentationList* presentations = (global::NativePresentationList*)((byte*)Transient + 12);
                // An inner address cannot be null once Transient is valid, so this branch always
                // builds a wrapper; false keeps the wrapper from freeing memory the object owns.
                if (presentations != null) ___ret_0 = new Occt.PrsMgr_Presentations(presentations, false);
                else ___ret_0 = null;
                __result0 = ___ret_0;
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns true if <me> has been activated to be modified depending on
        /// the position of the camera, which is depending on the scale.
        /// </summary>
        public bool IsMutable
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                // The flag bytes at 224 to 229 are read straight from the native layout: 224
                // color, 225 material, 226 infinite, 227 mutable, 228 own presentations, 229
                // propagate visual state.
                bool __result0 = *((byte*)Transient + 227) != 0;
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the ViewAffinity.
        /// </summary>
        public Graphic3d_ViewAffinity ViewAffinity
        {
            get
            {				
                Graphic3d_ViewAffinity __result0;
                __result0 = Module1._ToNET((opencascade.NativeViewAffinityHandle*)((byte*)Transient + 40));
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Assigns the current display mode to the Presentable Object
        /// (only the Prs whose <aDispMode> are shown).
        /// </summary>
        public int  DisplayMode
        {
            set
            {
                // The mode goes to native code so that presentations can follow the new mode.
                Module1.apgi(this.Transient, value);
                GC.KeepAlive(this);			
            }
        }
    
        /// <summary>
        /// Returns true if Prs to display in HilightMode are specific. E.g. myHilightMode > 0
        /// </summary>
        public bool HasHilightMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0;
                __result0 = Module1.apgj(this.Transient);
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the mode of Display in Hilight Mode.
        /// </summary>
        public int  HilightMode
        {
            get
            {				
                int __result0;
                __result0 = Module1.apgk(this.Transient);
                GC.KeepAlive(this);				
                return __result0;
            }

            set
            {
                Module1.bqdd(this.Transient, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Unset the display mode used to Hilight the current context.
        /// </summary>
        public void UnsetHilightMode()
        {
            Module1.biyz(this.Transient);
            GC.KeepAlive(this);			
        }

        /// <summary>
        /// Returns true if any visible presentation needs to be recomputed.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool ToBeUpdated()
        {
            bool __result0;
            // The overload with no argument passes false, so hidden presentations are not counted.
            __result0 = Module1.bzpl(this.Transient, false);
            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns true if any presentation needs to be recomputed,
        /// hidden ones included when theToIncludeHidden is true.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool ToBeUpdated([MarshalAsAttribute(UnmanagedType.U1)]bool theToIncludeHidden)
        {
            bool __result0;
            __result0 = Module1.bzpl(this.Transient, theToIncludeHidden);
            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Flags all presentations to be recomputed.
        /// </summary>
        public void SetToUpdate()
        {
            // -1 stands for every display mode; a mode number flags only that one presentation.
            Module1.arfk(this.Transient, -1);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Flags the presentation of the given display mode to be recomputed.
        /// </summary>
        public void SetToUpdate(int aMode)
        {
            Module1.arfk(this.Transient, aMode);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets or sets whether the object is infinite.
        /// </summary>
        public bool IsInfinite
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // The getter reads the flag directly, while the setter goes through native code.
                bool __result0 = *((byte*)Transient + 226) != 0;
                GC.KeepAlive(this);
                return __result0;
            }

            [param:MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                Module1.bqdc(this.Transient, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Marks the object as infinite.
        /// </summary>
        public void SetInfiniteState()
        {
            Module1.bqdc(this.Transient, true);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets or sets the type of the 3d presentation.
        /// </summary>
        public Occt.PrsMgr_TypeOfPresentation3d TypeOfPresentation3d
        {
            get
            {
                Occt.PrsMgr_TypeOfPresentation3d __result0;
                // The raw integers at offsets 208, 212 and 216 are cast straight to the managed
                // enums, so the managed enum values must stay equal to the native ones.
                __result0 = (Occt.PrsMgr_TypeOfPresentation3d)(*(int*)((byte*)Transient + 208));
                GC.KeepAlive(this);
                return __result0;
            }

            set
            {
                Module1.bqdb(this.Transient, (global::PrsMgr_TypeOfPresentation3d)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the display status.
        /// </summary>
        public Occt.PrsMgr_DisplayStatus DisplayStatus
        {
            get
            {
                Occt.PrsMgr_DisplayStatus __result0;
                __result0 = (Occt.PrsMgr_DisplayStatus)(*(int*)((byte*)Transient + 212));
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Returns the attributes of the current owner <me>.
        /// </summary>
        public Occt.Prs3d_Drawer  Attributes
        {
            get
            {				
                Occt.Prs3d_Drawer __result0;
                // The drawers sit side by side at offsets 48, 52 and 56: attributes, highlight,
                // dynamic highlight.
                __result0 = Module1._ToNET((opencascade.NativeDrawer*)((byte*)Transient + 48));
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Returns the hilight attributes of the current owner <me>.
        /// </summary>
        public Occt.Prs3d_Drawer  HilightAttributes
        {
            get
            {				
                Occt.Prs3d_Drawer __result0;
                __result0 = Module1._ToNET((opencascade.NativeDrawer*)((byte*)Transient + 52));
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the dynamic hilight attributes of the current owner <me>.
        /// </summary>
        public Occt.Prs3d_Drawer  DynamicHilightAttributes
        {
            get
            {				
                Occt.Prs3d_Drawer __result0;
                __result0 = Module1._ToNET((opencascade.NativeDrawer*)((byte*)Transient + 56));
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Synchronizes the aspects defined for the myHilightDrawer
        /// with the ones found in the myDrawer.
        /// </summary>
        public void SynchronizeAspects()
        {
            Module1.brcr(this.Transient);
            GC.KeepAlive(this);			
        }

        /// <summary>
        /// Returns the TransformPersistence.
        /// </summary>
        public Occt.Graphic3d_TransformPers  TransformPersistence
        {
            get
            {				
                Occt.Graphic3d_TransformPers __result0;
                __result0 = Module1._ToNET((opencascade.NativeTransformPers*)((byte*)Transient + 60));
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the LocalTransformationGeom.
        /// </summary>
        public Occt.TopLoc_Datum3D  LocalTransformationGeom
        {
            get
            {				
                Occt.TopLoc_Datum3D __result0;
                __result0 = Module1._ToNET((opencascade.NativeDatum*)((byte*)Transient + 64));
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Sets the local transformation.
        /// </summary>
        public void SetLocalTransformation(Occt.gp_Trsf theTrsf)
        {
            Module1.apgl(this.Transient, Module1._ToCPP(theTrsf));
            GC.KeepAlive(this);			
        }

        /// <summary>
        /// Returns true if myLocationTransformation is not Identity
        /// </summary>
        public bool HasTransformation
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0;
                __result0 = Module1.apgm(this.Transient);
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the TransformationGeom.
        /// </summary>
        public Occt.TopLoc_Datum3D  TransformationGeom
        {
            get
            {				
                Occt.TopLoc_Datum3D __result0;
                __result0 = Module1._ToNET((opencascade.NativeDatum*)((byte*)Transient + 68));
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Gets or sets the local transformation.
        /// </summary>
        public Occt.gp_Trsf LocalTransformation
        {
            get
            {				
                Occt.gp_Trsf __result0;
                __result0 = Module1._ToNET(Module1.apgn(this.Transient));
                GC.KeepAlive(this);				
                return __result0;
            }
            set
            {
                Module1.apgl(this.Transient, Module1._ToCPP(value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the transformation with parent.
        /// </summary>
        public Occt.gp_Trsf Transformation
        {
            get
            {				
                Occt.gp_Trsf __result0;
                __result0 = Module1._ToNET(Module1.apgo(this.Transient));
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the InversedTransformation.
        /// </summary>
        public gp_GTrsf InversedTransformation
        {
            get
            {				
                gp_GTrsf __result0;
                // Offset 96 holds the inverse; it is read, never recomputed here, so it reflects
                // whatever the native side last stored.
                __result0 = Module1._ToNET((global::gp_GTrsf*)((byte*)Transient + 96), false);
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns the ClipPlanes.
        /// </summary>
        public Occt.Graphic3d_SequenceOfHClipPlane  ClipPlanes
        {
            get
            {				
                Occt.Graphic3d_SequenceOfHClipPlane __result0;
                __result0 = Module1._ToNET((opencascade.NativeClipPlaneSeq*)((byte*)Transient + 44));
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Returns parent (might be NULL)
        /// </summary>
        public Occt.PrsMgr_PresentableObject  Parent
        {
            get
            {				
                Occt.PrsMgr_PresentableObject __result0;
                // The int at offset 8 is a native pointer, which assumes a 32-bit process; parent
                // may be null.
                __result0 = Module1._ToNET((global::PrsMgr_PresentableObject*)(*(int*)((byte*)Transient + 8)));
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns read-only list of children (might be empty list)
        /// </summary>
        public Occt.PrsMgr_ListOfPresentableObjects  Children
        {
            get
            {				
                Occt.PrsMgr_ListOfPresentableObjects __result0;
                // The wrapper points into the object's own child list, so it tracks later changes
                // to the children.
                __result0 = new Occt.PrsMgr_ListOfPresentableObjects((global::NativeChildList*)((byte*)Transient + 76), false);
                GC.KeepAlive(this);				
                return __result0;
            }
        }
   
        /// <summary>
        /// Returns true if there are own defined presentations.
        /// </summary>
        public bool HasOwnPresentations
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0 = *((byte*)Transient + 228) != 0;
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Enables or disables the display of isolines on triangulation in the object's attributes.
        /// </summary>
        public void SetIsoOnTriangulation([MarshalAsAttribute(UnmanagedType.U1)]bool theIsEnabled)
        {
            // The drawer pointer at offset 48 (the same one Attributes reads) is passed, so the
            // change lands in the object's attributes.
            Module1.bqig(*(int*)((byte*)Transient + 48), theIsEnabled);
            GC.KeepAlive(this);			
        }
    
        /// <summary>
        /// Return the Aspect_TypeOfFacingModel.
        /// </summary>
        public Aspect_TypeOfFacingModel CurrentFacingModel
        {
            get
            {				
                Occt.Aspect_TypeOfFacingModel __result0;
                __result0 = (Occt.Aspect_TypeOfFacingModel)(*(int*)((byte*)Transient + 216));
                GC.KeepAlive(this);
                return __result0;
            }
        }
    
        /// <summary>
        /// Sets current visualization model for transparent face to Aspect_TOFM_BOTH_SIDE.
        /// </summary>
        public void SetCurrentFacingModel()
        {
            *(int*)((byte*)Transient + 216) = (int)Occt.Aspect_TypeOfFacingModel.Aspect_TOFM_BOTH_SIDE;
            GC.KeepAlive(this);			
        }

        /// <summary>
        /// Sets current visualization model for transparent face.
        /// </summary>
        public void SetCurrentFacingModel(Occt.Aspect_TypeOfFacingModel theModel)
        {
            *(int*)((byte*)Transient + 216) = (int)theModel;
            GC.KeepAlive(this);			
        }
    
        /// <summary>
        /// Returns true if a color has been set.
        /// </summary>
        public bool HasColor
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0 = *((byte*)Transient + 224) != 0;
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Returns true if myWidth != 0.0.
        /// </summary>
        public bool HasWidth
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                int __result0;
                // Exactly zero means no width set; any other value, negative included, counts as a
                // width.
                if (*(float*)((byte*)Transient + 220) != 0.0F) __result0 = 1;
                else __result0 = 0;
                GC.KeepAlive(this);				
                return __result0 != 0;
            }
        }
    
        /// <summary>
        /// Returns the Width.
        /// </summary>
        public double Width
        {
            get
            {				
                double __result0;
                // Stored as a float, so the double returned carries only float precision.
                __result0 = *(float*)((byte*)Transient + 220);
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Returns true if a material has been set.
        /// </summary>
        public bool HasMaterial
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0 = *((byte*)Transient + 225) != 0;
                GC.KeepAlive(this);				
                return __result0;
            }
        }
    
        /// <summary>
        /// Returns true if the object is transparent.
        /// </summary>
        public bool IsTransparent
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0;
                __result0 = Module1.apgp(this.Transient);
                GC.KeepAlive(this);				
                return __result0;
            }
        }

        /// <summary>
        /// Return true if object presentation manager change is reported to active View.
        /// </summary>
        public bool ToPropagateVisualState
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {				
                bool __result0 = *((byte*)Transient + 229) != 0;
                GC.KeepAlive(this);				
                return __result0;
            }

            [param:MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)Transient + 229) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
