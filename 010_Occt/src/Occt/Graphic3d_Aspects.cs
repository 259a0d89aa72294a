/*
 * Exposes the fields of a native Graphic3d_Aspects object to managed code. Most properties read or
 * write raw memory at fixed byte offsets from the Transient pointer. Some setters (line width,
 * line pattern, stipple factor, marker scale, hatch style) and the IsMarkerSprite and IsEqual
 * queries call Module1 native functions instead. Several members alias the same bytes, so a write
 * through one shows in the other: LineType and EdgeLineType share offset 580, LineWidth and
 * EdgeWidth share 584, and the edge and subtitle colors both read 532. Object-valued getters
 * either wrap an address inside the aspect or convert a stored handle through Module1._ToNET, and
 * each member ends with GC.KeepAlive.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    
    /// <summary>
    /// Defines visualization properties of graphic Groups.
    /// </summary>
    public partial class Graphic3d_Aspects : Standard_Transient
    {
        /// <summary>
        /// Reinterprets the pointer as a Standard_Transient for the base constructor; the members
        /// below then reach native fields through this.Transient plus fixed byte offsets.
        /// </summary>
        public unsafe Graphic3d_Aspects(global::Graphic3d_Aspects* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        public Graphic3d_Aspects(NativeInit.InitMode init):
                base(init)
        {
        }
        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)(global::Occt.Module1._ToNET(global::Occt.Module1.Graphic3d_Aspects_TypeDescriptor())));
            }
        }
        public static unsafe new Graphic3d_Aspects DownCast(global::Graphic3d_Aspects* val)
        {
            // A null pointer yields null rather than a wrapper.
            if ((val == null))
            {
                return null;
            }
            System.Type type = typeof(Graphic3d_Aspects);
            // Only types with registered subclasses are searched. Each subclass's DownCast runs
            // its own search in turn, so the walk goes down the class tree and returns the first
            // non-null result from any branch.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new System.IntPtr(val) };
                    object obj = subclass.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, args);
                    if ((obj != null))
                    {
                        return ((Graphic3d_Aspects)(obj));
                    }
                }
            }
            // When no subclass produces a wrapper, the pointer is wrapped as a plain
            // Graphic3d_Aspects.
            return new Graphic3d_Aspects(val);
        }

        public static unsafe new Graphic3d_Aspects DownCast(System.IntPtr val)
        {
            return Occt.Graphic3d_Aspects.DownCast(((global::Graphic3d_Aspects*)(val.ToPointer())));
        }

        /// <summary>
        /// Interior style.
        /// </summary>
        public unsafe Aspect_InteriorStyle InteriorStyle
        {
            get
            {
                // Interior style is the 32-bit integer at byte 560, cast straight to the enum, so
                // a value with no name comes back unchanged as an unnamed enum value.
                int ret = *((int*)((byte*)this.Transient + 560));
                // KeepAlive after the read keeps this wrapper reachable, so it cannot be finalized
                // while the raw pointer is still in use; the same pattern closes every member
                // below.
                System.GC.KeepAlive(this);
                return ((Aspect_InteriorStyle)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 560)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Shading model.
        /// </summary>
        public unsafe Graphic3d_TypeOfShadingModel ShadingModel
        {
            get
            {
                // Shading model is the integer at 564, between the interior style at 560 and face
                // culling at 568.
                int ret = *((int*)((byte*)this.Transient + 564));
                System.GC.KeepAlive(this);
                return ((Graphic3d_TypeOfShadingModel)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 564)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Transparency blending method.
        /// </summary>
        public unsafe Graphic3d_AlphaMode AlphaMode
        {
            get
            {
                // The mode at 572 has no setter here; it changes only through SetAlphaMode, which
                // writes mode and cutoff together.
                int ret = *((int*)((byte*)this.Transient + 572));
                System.GC.KeepAlive(this);
                return ((Graphic3d_AlphaMode)(ret));
            }
        }

        /// <summary>
        /// Alpha cutoff value.
        /// </summary>
        public unsafe float AlphaCutoff
        {
            get
            {
                // The cutoff float at 576 sits directly after the mode at 572.
                float ret = *((float*)((byte*)this.Transient + 576));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Set the tranpsarency blending method.
        /// 
        /// @param[in] theMode new alpha mode
        /// </summary>
        public unsafe void SetAlphaMode(Graphic3d_AlphaMode theMode)
        {
            // This form stores the mode and resets the cutoff to 0.5, overwriting any earlier
            // cutoff; for example SetAlphaMode(m, 0.2f) followed by SetAlphaMode(m) leaves
            // AlphaCutoff at 0.5.
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 572)) = ((int)(theMode));
            *((float*)((byte*)__this + 576)) = 0.5f;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Set the tranpsarency blending method.
        /// 
        /// @param[in] theMode new alpha mode
        /// @param[in] theAlphaCutoff new alpha cutoff
        /// </summary>
        public unsafe void SetAlphaMode(Graphic3d_AlphaMode theMode, float theAlphaCutoff)
        {
            // Stores the cutoff as given, with no clamping; for example SetAlphaMode(mode, 0.25f)
            // makes AlphaCutoff return 0.25.
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 572)) = ((int)(theMode));
            *((float*)((byte*)__this + 576)) = theAlphaCutoff;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the interior color.
        /// </summary>
        public unsafe Quantity_ColorRGBA ColorRGBA
        {
            get
            {
                // ColorRGBA, Color, InteriorColor and InteriorColorRGBA all build a wrapper on the
                // same address, byte 500, passing false as the second argument; they differ only
                // in the managed type used to view it.
                Quantity_ColorRGBA ret = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)this.Transient + 500), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the interior color.
        /// </summary>
        public unsafe Quantity_Color Color
        {
            get
            {
                Quantity_Color ret = new Quantity_Color((global::Quantity_Color*)((byte*)this.Transient + 500), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the interior color.
        /// </summary>
        public unsafe Quantity_Color InteriorColor
        {
            get
            {
                Quantity_Color ret = new Quantity_Color((global::Quantity_Color*)((byte*)this.Transient + 500), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the interior color.
        /// </summary>
        public unsafe Quantity_ColorRGBA InteriorColorRGBA
        {
            get
            {
                Quantity_ColorRGBA ret = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)this.Transient + 500), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the back interior color.
        /// </summary>
        public unsafe Quantity_Color BackInteriorColor
        {
            get
            {
                // The back interior color is at 516, 16 bytes past the front color at 500, and is
                // read through the same two wrapper types.
                Quantity_Color ret = new Quantity_Color((global::Quantity_Color*)((byte*)this.Transient + 516), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the back interior color.
        /// </summary>
        public unsafe Quantity_ColorRGBA BackInteriorColorRGBA
        {
            get
            {
                Quantity_ColorRGBA ret = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)this.Transient + 516), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the front material.
        /// </summary>
        public unsafe Graphic3d_MaterialAspect ChangeFrontMaterial
        {
            get
            {
                // The front material is embedded at byte 28; the wrapper is built on that interior
                // address with false as its second argument, as in FrontMaterial's getter.
                global::Graphic3d_MaterialAspect* ret = ((global::Graphic3d_MaterialAspect*)((byte*)this.Transient + 28));
                Graphic3d_MaterialAspect __ret;
                if ((ret != null))
                {
                    __ret = new Occt.Graphic3d_MaterialAspect(ret, false);
                }
                else
                {
                    __ret = null;
                }
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Returns the front material.
        /// </summary>
        public unsafe Graphic3d_MaterialAspect FrontMaterial
        {
            get
            {
                // Same address and flag as ChangeFrontMaterial, but without the null branch.
                Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect((global::Graphic3d_MaterialAspect*)((byte*)this.Transient + 28), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Graphic3d_Aspects* _instance = this.Transient;
                // A null value throws before any native memory is touched.
                if (System.Object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::Graphic3d_MaterialAspect* theMat = value.NativeInstance;
                // Passes the embedded material's address and the value's native pointer to
                // Graphic3d_MaterialAspect_Assign instead of writing bytes from managed code.
                Occt.Module1.Graphic3d_MaterialAspect_Assign(((global::Graphic3d_MaterialAspect*)((byte*)_instance + 28)), theMat);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the back material.
        /// </summary>
        public unsafe Graphic3d_MaterialAspect ChangeBackMaterial
        {
            get
            {
                // The back material is embedded at byte 264, 236 bytes after the front material at
                // 28.
                global::Graphic3d_MaterialAspect* ret = ((global::Graphic3d_MaterialAspect*)((byte*)this.Transient + 264));
                Graphic3d_MaterialAspect __ret;
                if ((ret != null))
                {
                    __ret = new Occt.Graphic3d_MaterialAspect(ret, false);
                }
                else
                {
                    __ret = null;
                }
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Returns the back material.
        /// </summary>
        public unsafe Graphic3d_MaterialAspect BackMaterial
        {
            get
            {
                Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect((global::Graphic3d_MaterialAspect*)((byte*)this.Transient + 264), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Graphic3d_Aspects* _instance = this.Transient;
                if (System.Object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::Graphic3d_MaterialAspect* theMat = value.NativeInstance;
                // Same assignment path as the FrontMaterial setter, aimed at the back material at
                // 264.
                Occt.Module1.Graphic3d_MaterialAspect_Assign(((global::Graphic3d_MaterialAspect*)((byte*)_instance + 264)), theMat);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Face culling mode.
        /// </summary>
        public unsafe Graphic3d_TypeOfBackfacingModel FaceCulling
        {
            get
            {
                // Face culling is the integer at 568.
                int ret = *((int*)((byte*)this.Transient + 568));
                System.GC.KeepAlive(this);
                return ((Graphic3d_TypeOfBackfacingModel)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 568)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// @return distinguish flag.
        /// </summary>
        public unsafe bool Distinguish
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The boolean flags are single bytes at 616 through 621, with the distinguish flag
                // at 617. The getters treat any nonzero byte as true, and the setters write a C#
                // bool.
                bool ret = (*((byte*)this.Transient + 617) != 0);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((bool*)((byte*)this.Transient + 617)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Activates the distinguish mode: front and back faces use their own materials.
        /// </summary>
        public unsafe void SetDistinguishOn()
        {
            *((sbyte*)((byte*)this.Transient + 617)) = ((sbyte)(1));
            // The byte at 617 now holds 1, which the Distinguish getter reads as true.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Deactivates the distinguish mode: there is one material.
        /// </summary>
        public unsafe void SetDistinguishOff()
        {
            *((sbyte*)((byte*)this.Transient + 617)) = ((sbyte)(0));
            // The byte at 617 now holds 0, so Distinguish reads false.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns defined shader program.
        /// </summary>
        public unsafe Graphic3d_ShaderProgram ShaderProgram
        {
            get
            {
                Graphic3d_ShaderProgram ret;
                // The shader program is stored as a handle at byte 8. Module1._ToNET converts it,
                // and the cast to Graphic3d_ShaderProgram throws if the result is another managed
                // type.
                ret = ((Graphic3d_ShaderProgram)(global::Occt.Module1._ToNET(((global::opencascade.ShaderProgramHandle*)((byte*)this.Transient + 8)))));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns defined texture set.
        /// </summary>
        public unsafe Graphic3d_TextureSet TextureSet
        {
            get
            {
                Graphic3d_TextureSet ret;
                // The texture set handle is at byte 12 and is converted the same way as the shader
                // program.
                ret = ((Graphic3d_TextureSet)(global::Occt.Module1._ToNET(((global::opencascade.TextureSetHandle*)((byte*)this.Transient + 12)))));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Texture mapping flag.
        /// </summary>
        public unsafe bool ToMapTexture
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The texture mapping flag is the byte at 620, also written by SetTextureMapOn and
                // SetTextureMapOff.
                bool ret = (*((byte*)this.Transient + 620) != 0);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((bool*)((byte*)this.Transient + 620)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Activates texture mapping.
        /// </summary>
        public unsafe void SetTextureMapOn()
        {
            *((sbyte*)((byte*)this.Transient + 620)) = ((sbyte)(1));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Deactivates texture mapping.
        /// </summary>
        public unsafe void SetTextureMapOff()
        {
            *((sbyte*)((byte*)this.Transient + 620)) = ((sbyte)(0));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the polygon offset setting.
        /// </summary>
        public unsafe Graphic3d_PolygonOffset PolygonOffset
        {
            get
            {
                // The polygon offset wrapper is built on byte 548, the start of the mode, factor
                // and units fields that PolygonOffsets reads one by one.
                Graphic3d_PolygonOffset ret = new Graphic3d_PolygonOffset((global::Graphic3d_PolygonOffset*)((byte*)this.Transient + 548), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns polygon offsets parameters.
        /// </summary>
        public unsafe void PolygonOffsets(out int theMode, out float theFactor, out float theUnits)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            // Mode is the int at 548, factor the float at 552, and units the float at 556.
            theMode = *((int*)((byte*)__this + 548));
            theFactor = *((float*)((byte*)__this + 552));
            theUnits = *((float*)((byte*)__this + 556));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Keeps only the low four bits of the mode, then sets factor to 1.0 and units to 0.0; for
        /// example a mode value of 19 is stored as 19 &amp; 15 = 3.
        /// </summary>
        public unsafe void SetPolygonOffsets(Aspect_PolygonOffsetMode theMode)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (((int)(theMode)) & 15);
            *((float*)((byte*)__this + 552)) = 1.0f;
            *((float*)((byte*)__this + 556)) = 0.0f;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets mode and factor, and resets units to 0.0 instead of keeping the old value.
        /// </summary>
        public unsafe void SetPolygonOffsets(Aspect_PolygonOffsetMode theMode, float theFactor)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (((int)(theMode)) & 15);
            *((float*)((byte*)__this + 552)) = theFactor;
            *((float*)((byte*)__this + 556)) = 0.0f;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes all three values as given, after masking the mode to its low four bits.
        /// </summary>
        public unsafe void SetPolygonOffsets(Aspect_PolygonOffsetMode theMode, float theFactor, float theUnits)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (((int)(theMode)) & 15);
            *((float*)((byte*)__this + 552)) = theFactor;
            *((float*)((byte*)__this + 556)) = theUnits;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The integer overloads mirror the enum ones, with the same mask and defaults; for example
        /// SetPolygonOffsets(16) stores mode 0, factor 1.0 and units 0.0.
        /// </summary>
        public unsafe void SetPolygonOffsets(int theMode)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (theMode & 15);
            *((float*)((byte*)__this + 552)) = 1.0f;
            *((float*)((byte*)__this + 556)) = 0.0f;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Like the enum overload with a factor: units are reset to 0.0.
        /// </summary>
        public unsafe void SetPolygonOffsets(int theMode, float theFactor)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (theMode & 15);
            *((float*)((byte*)__this + 552)) = theFactor;
            *((float*)((byte*)__this + 556)) = 0.0f;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes all three values, with the mode masked to its low four bits.
        /// </summary>
        public unsafe void SetPolygonOffsets(int theMode, float theFactor, float theUnits)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((int*)((byte*)__this + 548)) = (theMode & 15);
            *((float*)((byte*)__this + 552)) = theFactor;
            *((float*)((byte*)__this + 556)) = theUnits;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the type of line.
        /// </summary>
        public unsafe Aspect_TypeOfLine LineType
        {
            get
            {
                // The line type integer at 580 is shared with EdgeLineType.
                int ret = *((int*)((byte*)this.Transient + 580));
                System.GC.KeepAlive(this);
                return ((Aspect_TypeOfLine)(ret));
            }
            set
            {
                // Setting the type also rewrites the pattern at 590 from
                // DefaultLinePatternForType, which replaces any custom pattern; for example after
                // setting Aspect_TOL_SOLID, LinePattern reads 65535.
                global::Graphic3d_Aspects* __this = this.Transient;
                *((int*)((byte*)__this + 580)) = ((int)(value));
                *((ushort*)((byte*)__this + 590)) = DefaultLinePatternForType(value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Line stipple pattern.
        /// </summary>
        public unsafe ushort LinePattern
        {
            get
            {
                // The pattern is the 16-bit value at 590, next to the stipple factor at 588.
                ushort ret = *((ushort*)((byte*)this.Transient + 590));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The write goes through native Graphic3d_Aspects_SetLinePattern rather than a raw
                // store, and the managed side does not touch the line type at 580.
                Occt.Module1.Graphic3d_Aspects_SetLinePattern(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Line stipple factor.
        /// </summary>
        public unsafe ushort LineStippleFactor
        {
            get
            {
                ushort ret = *((ushort*)((byte*)this.Transient + 588));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Stipple factor writes also go through a native call, while the getter reads the
                // raw 16-bit value at 588.
                Occt.Module1.Graphic3d_Aspects_SetLineStippleFactor(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Width of the line.
        /// </summary>
        public unsafe float LineWidth
        {
            get
            {
                // The width float at 584 is shared with EdgeWidth, and both setters call native
                // Graphic3d_Aspects_SetLineWidth.
                float ret = *((float*)((byte*)this.Transient + 584));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Occt.Module1.Graphic3d_Aspects_SetLineWidth(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the default stipple pattern for the specified line type.
        /// </summary>
        /// <param name="theType">input type of line.</param>
        /// <returns>16-bit stipple pattern.</returns>
        public static ushort DefaultLinePatternForType(Aspect_TypeOfLine theType)
        {
            ushort thePattern;
            // Maps each named line type to a fixed 16-bit pattern; values outside the enum fall to
            // the default and get the same pattern as SOLID.
            switch (theType)
            {
                case Aspect_TypeOfLine.Aspect_TOL_EMPTY:
                    {
                        thePattern = ((ushort)(0));
                        break;
                    }
                case Aspect_TypeOfLine.Aspect_TOL_SOLID:
                    {
                        thePattern = ((ushort)(65535));
                        break;
                    }
                case Aspect_TypeOfLine.Aspect_TOL_DASH:
                    {
                        thePattern = ((ushort)(65472));
                        break;
                    }
                case Aspect_TypeOfLine.Aspect_TOL_DOT:
                    {
                        thePattern = ((ushort)(52428));
                        break;
                    }
                case Aspect_TypeOfLine.Aspect_TOL_DOTDASH:
                    {
                        thePattern = ((ushort)(65304));
                        break;
                    }
                // The user-defined type still gets a pattern, one that DefaultLineTypeForPattern
                // has no case for, so it maps back to USERDEFINED through that method's default.
                case Aspect_TypeOfLine.Aspect_TOL_USERDEFINED:
                    {
                        thePattern = ((ushort)(65316));
                        break;
                    }
                default:
                    {
                        thePattern = ((ushort)(65535));
                        break;
                    }
            }
            return thePattern;
        }

        /// <summary>
        /// Returns the default line type for the specified stipple pattern.
        /// </summary>
        /// <param name="thePattern">input 16-bit stipple pattern.</param>
        /// <returns>type of line.</returns>
        public static Aspect_TypeOfLine DefaultLineTypeForPattern(ushort thePattern)
        {
            // Inverse of DefaultLinePatternForType for the five named types, for example 52428
            // gives DOT and DOT gives 52428; any other pattern, such as 1, is reported as
            // USERDEFINED.
            switch (thePattern)
            {
                case 0:
                    return Aspect_TypeOfLine.Aspect_TOL_EMPTY;
                case 65535:
                    return Aspect_TypeOfLine.Aspect_TOL_SOLID;
                case 65472:
                    return Aspect_TypeOfLine.Aspect_TOL_DASH;
                case 52428:
                    return Aspect_TypeOfLine.Aspect_TOL_DOT;
                case 65304:
                    return Aspect_TypeOfLine.Aspect_TOL_DOTDASH;
                default:
                    return Aspect_TypeOfLine.Aspect_TOL_USERDEFINED;
            }
        }

        /// <summary>
        /// Returns the type of marker.
        /// </summary>
        public unsafe Aspect_TypeOfMarker MarkerType
        {
            get
            {
                // The marker type integer is at 592.
                int ret = *((int*)((byte*)this.Transient + 592));
                System.GC.KeepAlive(this);
                return ((Aspect_TypeOfMarker)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 592)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the scale of the marker.
        /// </summary>
        public unsafe float MarkerScale
        {
            get
            {
                // Marker scale is the float at 596, and writes go through native
                // Graphic3d_Aspects_SetMarkerScale.
                float ret = *((float*)((byte*)this.Transient + 596));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Occt.Module1.Graphic3d_Aspects_SetMarkerScale(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the marker image.
        /// </summary>
        public unsafe Graphic3d_MarkerImage MarkerImage
        {
            get
            {
                Graphic3d_MarkerImage ret;
                // The marker image handle is at byte 16 and is converted through _ToNET.
                ret = ((Graphic3d_MarkerImage)(global::Occt.Module1._ToNET(((global::opencascade.MarkerImageHandle*)((byte*)this.Transient + 16)))));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Checks whether type of marker is Image and sprite scale type
        /// </summary>
        public unsafe bool IsMarkerSprite
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Computed by a native call on the whole aspect rather than read from one field.
                bool ret = Occt.Module1.Graphic3d_Aspects_IsMarkerSprite(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the current font.
        /// </summary>
        public unsafe TCollection_HAsciiString TextFont
        {
            get
            {
                TCollection_HAsciiString ret;
                // The font handle is at byte 24, the last of the handles stored at 8, 12, 16, 20
                // and 24.
                ret = ((TCollection_HAsciiString)(global::Occt.Module1._ToNET(((global::opencascade.HAsciiStringHandle*)((byte*)this.Transient + 24)))));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the current font aspect.
        /// </summary>
        public unsafe Font_FontAspect TextFontAspect
        {
            get
            {
                // The font aspect integer is at 608.
                int ret = *((int*)((byte*)this.Transient + 608));
                System.GC.KeepAlive(this);
                return ((Font_FontAspect)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 608)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the display type of the text.
        /// </summary>
        public unsafe Aspect_TypeOfDisplayText TextDisplayType
        {
            get
            {
                // The display type integer is at 604; the text style is at 600 and the text angle
                // at 612.
                int ret = *((int*)((byte*)this.Transient + 604));
                System.GC.KeepAlive(this);
                return ((Aspect_TypeOfDisplayText)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 604)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Return the color of the subtitle if any
        /// </summary>
        public unsafe Quantity_Color ColorSubTitle
        {
            get
            {
                // The subtitle color reads byte 532, the same address as EdgeColor and
                // EdgeColorRGBA, so a change to one shows in the others.
                Quantity_Color ret = new Quantity_Color((global::Quantity_Color*)((byte*)this.Transient + 532), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Return the color of the SubTitle.
        /// </summary>
        public unsafe Quantity_ColorRGBA ColorSubTitleRGBA
        {
            get
            {
                Quantity_ColorRGBA ret = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)this.Transient + 532), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns true if the text is zoomable.
        /// </summary>
        public unsafe bool IsTextZoomable
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The zoomable flag is the byte at 621, the last of the flag bytes.
                bool ret = (*((byte*)this.Transient + 621) != 0);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((bool*)((byte*)this.Transient + 621)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the current text style.
        /// </summary>
        public unsafe Aspect_TypeOfStyleText TextStyle
        {
            get
            {
                int ret = *((int*)((byte*)this.Transient + 600));
                System.GC.KeepAlive(this);
                return ((Aspect_TypeOfStyleText)(ret));
            }
            set
            {
                *((int*)((byte*)this.Transient + 600)) = ((int)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the current angle of the text.
        /// </summary>
        public unsafe float TextAngle
        {
            get
            {
                // The angle is the float at 612, stored with no normalization.
                float ret = *((float*)((byte*)this.Transient + 612));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((float*)((byte*)this.Transient + 612)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns if it draws edges.
        /// </summary>
        public unsafe bool ToDrawEdges
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::Graphic3d_Aspects* __this = this.Transient;
                // Edges count as drawn only when the flag byte at 618 is set and the line type at
                // 580 is not EMPTY; for example flag 1 with type EMPTY reads false.
                bool ret = ((*((byte*)__this + 618)) != 0) 
                            && ((*((int*)((byte*)__this + 580))) != ((int)(Aspect_TypeOfLine.Aspect_TOL_EMPTY)));
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                global::Graphic3d_Aspects* __this = this.Transient;
                *((bool*)((byte*)__this + 618)) = value;
                // After the flag is stored, an EMPTY line type is raised to SOLID, so enabling
                // edges reads back true; the pattern at 590 is left as it was.
                if (((*((int*)((byte*)__this + 580))) == ((int)(Aspect_TypeOfLine.Aspect_TOL_EMPTY))))
                {
                    *((int*)((byte*)__this + 580)) = ((int)(Aspect_TypeOfLine.Aspect_TOL_SOLID));
                }
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Sets the edge flag and applies the same EMPTY-to-SOLID change as the ToDrawEdges setter.
        /// </summary>
        public unsafe void SetEdgeOn()
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((sbyte*)((byte*)__this + 618)) = ((sbyte)(1));
            if (((*((int*)((byte*)__this + 580))) == ((int)(Aspect_TypeOfLine.Aspect_TOL_EMPTY))))
            {
                *((int*)((byte*)__this + 580)) = ((int)(Aspect_TypeOfLine.Aspect_TOL_SOLID));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Clears the edge flag but still runs the EMPTY-to-SOLID change. Afterwards EdgeLineType
        /// reads SOLID if it was EMPTY, while ToDrawEdges reads false because the flag is cleared.
        /// </summary>
        public unsafe void SetEdgeOff()
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            *((sbyte*)((byte*)__this + 618)) = ((sbyte)(0));
            if (((*((int*)((byte*)__this + 580))) == ((int)(Aspect_TypeOfLine.Aspect_TOL_EMPTY))))
            {
                *((int*)((byte*)__this + 580)) = ((int)(Aspect_TypeOfLine.Aspect_TOL_SOLID));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the color of the edge.
        /// </summary>
        public unsafe Quantity_Color EdgeColor
        {
            get
            {
                // The edge color shares byte 532 with the subtitle color.
                Quantity_Color ret = new Quantity_Color((global::Quantity_Color*)((byte*)this.Transient + 532), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the color of the edge.
        /// </summary>
        public unsafe Quantity_ColorRGBA EdgeColorRGBA
        {
            get
            {
                Quantity_ColorRGBA ret = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)this.Transient + 532), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the type of the edge line.
        /// </summary>
        public unsafe Aspect_TypeOfLine EdgeLineType
        {
            get
            {
                // The edge line type is the same integer at 580 as LineType.
                int ret = *((int*)((byte*)this.Transient + 580));
                System.GC.KeepAlive(this);
                return ((Aspect_TypeOfLine)(ret));
            }
            set
            {
                // Matches the LineType setter: stores the type and resets the pattern at 590 from
                // DefaultLinePatternForType.
                global::Graphic3d_Aspects* __this = this.Transient;
                *((int*)((byte*)__this + 580)) = ((int)(value));
                *((ushort*)((byte*)__this + 590)) = DefaultLinePatternForType(value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Width of the edge line.
        /// </summary>
        public unsafe float EdgeWidth
        {
            get
            {
                // The edge width shares the float at 584 with LineWidth.
                float ret = *((float*)((byte*)this.Transient + 584));
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Occt.Module1.Graphic3d_Aspects_SetLineWidth(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Setting if to skip first edge is shown.
        /// </summary>
        /// <returns>True if first edge should be skipped.</returns>
        public unsafe bool ToSkipFirstEdge
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The skip-first-edge flag is the byte at 616.
                bool ret = (*((byte*)this.Transient + 616) != 0);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((bool*)((byte*)this.Transient + 616)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// @return true if silhouette drawing is enabled
        /// </summary>
        public unsafe bool ToDrawSilhouette
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The silhouette flag is the byte at 619.
                bool ret = (*((byte*)this.Transient + 619) != 0);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((bool*)((byte*)this.Transient + 619)) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the internal hatch style.
        /// </summary>
        public unsafe Graphic3d_HatchStyle HatchStyle
        {
            get
            {
                Graphic3d_HatchStyle ret;
                // The hatch style handle is at byte 20 and is converted through _ToNET.
                ret = ((Graphic3d_HatchStyle)(global::Occt.Module1._ToNET(((global::opencascade.HatchStyleHandle*)((byte*)this.Transient + 20)))));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Set the hatch style of the area.
        /// </summary>
        public unsafe void SetHatchStyle(Aspect_HatchStyle theStyle)
        {
            // Casts the managed value to the native Aspect_HatchStyle type and leaves the update
            // to Graphic3d_Aspects_SetHatchStyle.
            Occt.Module1.Graphic3d_Aspects_SetHatchStyle(this.Transient, ((global::Aspect_HatchStyle)(theStyle)));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Comparison of this aspect with another one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsEqual(Graphic3d_Aspects theOther)
        {
            global::Graphic3d_Aspects* __this = this.Transient;
            global::Graphic3d_Aspects* opt1;
            // A null argument reaches the native comparison as a null pointer instead of throwing
            // here.
            if (System.Object.ReferenceEquals(theOther, null))
            {
                opt1 = null;
            }
            else
            {
                opt1 = theOther.Transient;
            }
            bool ret = Occt.Module1.Graphic3d_Aspects_IsEqual(__this, opt1);
            System.GC.KeepAlive(this);
            return ret;
        }
    }
}
