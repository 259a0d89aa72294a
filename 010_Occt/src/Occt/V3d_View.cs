/*
 * Wraps a native V3d_View pointer in a managed object. Most instance methods and properties read
 * the native pointer from Transient and pass it, along with their arguments, to a Module1
 * function. They then call GC.KeepAlive(this) before returning. Overloads with fewer parameters
 * pass fixed default values to the same Module1 function as the full overload. Managed enum
 * arguments are cast to their global:: native counterparts on the way in, and native results are
 * cast back on the way out. DownCast builds the most specific wrapper by trying each registered
 * subclass through reflection, and falls back to a plain V3d_View.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

  #pragma warning disable 1591

  public partial class V3d_View : Standard_Transient
  {
    /// <summary>
    /// The native pointer is handed to the base as a Standard_Transient*. A C# pointer cast keeps
    /// the address unchanged, so the base stores the same address it was given.
    /// </summary>
    public unsafe V3d_View(global::V3d_View* instance) : base((global::Standard_Transient*)instance)
    {
    }

    /// <summary>
    /// Forwards the init mode to the base constructor without supplying a native pointer here.
    /// </summary>
    public V3d_View(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    /// <summary>
    /// Declared static and new, so it hides the inherited descriptor. It returns the result of
    /// Module1.bqaq converted by Module1._ToNET, and needs no instance, which is why it has no
    /// GC.KeepAlive call.
    /// </summary>
    public static unsafe new Standard_Type type_descriptor
    {
      get
      {
        global::Standard_Type* ret = Module1.bqaq();
        return Module1._ToNET(ret);
      }
    }

    /// <summary>
    /// Wraps a native pointer in the most derived managed type registered in classTree.subclassMap
    /// for V3d_View. If no registered subclass accepts the pointer, it wraps it as V3d_View itself.
    /// </summary>
    public static unsafe new V3d_View DownCast(global::V3d_View* val)
    {
      // A null pointer returns null at once, without any reflection or wrapper allocation.
      if (val == null)
      {
        return null;
      }
      object ret;
      object[] args;
      Type tp = typeof(V3d_View);
      // When V3d_View has no entry in subclassMap, the loop is skipped and the pointer goes
      // straight to the plain wrapper below.
      if (classTree.subclassMap.ContainsKey(tp))
      {
        foreach (Type tp2 in classTree.subclassMap[tp])
        {
          // The pointer is boxed as an IntPtr, so InvokeMember binds to each subclass's public
          // static DownCast(IntPtr) overload, the counterpart of the one defined further down in
          // this class.
          args = new object[] { (IntPtr)val };
          // A static invocation with a null target. Any exception thrown inside the subclass
          // method reaches the caller wrapped in a TargetInvocationException, as reflection does.
          ret = tp2.InvokeMember(
            "DownCast",
            System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
            null, null, args, null, null, null);
          // The first subclass that returns a non-null result wins. When several subclasses would
          // accept the pointer, their order in the subclassMap list decides which wrapper is
          // returned.
          if (ret != null)
          {
            return (V3d_View)ret;
          }
        }
      }
      // Fallback when no subclass matched: a new V3d_View wrapper around the same address.
      return new V3d_View(val);
    }

    /// <summary>
    /// Converts the IntPtr to a typed pointer and reuses the pointer overload. IntPtr.Zero becomes
    /// a null pointer and therefore returns null.
    /// </summary>
    public static unsafe new V3d_View DownCast(IntPtr val)
    {
      return DownCast((global::V3d_View*)val.ToPointer());
    }

    public unsafe void Remove()
    {
      Module1.cdia(Transient);
      // GC.KeepAlive keeps this wrapper reachable until the native call has returned. Without it,
      // the collector could reclaim the wrapper while the pointer read from Transient is still in
      // use. Every later member repeats this step after its Module1 call.
      GC.KeepAlive(this);
    }

    public unsafe void Update()
    {
      Module1.cdhz(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void Invalidate()
    {
      Module1.cdhy(Transient);
      GC.KeepAlive(this);
    }

    public unsafe Boolean IsInvalidated
    {
      // The U1 attribute marshals the Boolean as a single byte instead of the default four-byte
      // form. The same attribute appears on the other Boolean getters and parameters in this
      // class.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.bqap(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Boolean IsInvalidatedImmediate
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.aqse(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void InvalidateImmediate()
    {
      Module1.cdeu(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void MustBeResized()
    {
      Module1.cdhx(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void DoMapping()
    {
      Module1.cdhw(Transient);
      GC.KeepAlive(this);
    }

    public unsafe Boolean IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.bqao(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void UpdateLights()
    {
      Module1.cdhv(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void SetAutoZFitMode([MarshalAs(UnmanagedType.U1)] Boolean theIsOn)
    {
      // Passes 1.0 as the scale factor, so SetAutoZFitMode(x) has the same effect as
      // SetAutoZFitMode(x, 1.0).
      Module1.cdhu(Transient, theIsOn, 1d);
      GC.KeepAlive(this);
    }

    public unsafe void SetAutoZFitMode([MarshalAs(UnmanagedType.U1)] Boolean theIsOn, Double theScaleFactor)
    {
      Module1.cdhu(Transient, theIsOn, theScaleFactor);
      GC.KeepAlive(this);
    }

    public unsafe Boolean AutoZFitMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Read through Module1.aqsf. This property has no setter; the mode is changed with
        // SetAutoZFitMode, whose scale factor is read back by AutoZFitScaleFactor.
        Boolean ret = Module1.aqsf(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Double AutoZFitScaleFactor
    {
      get
      {
        Double ret = Module1.aqsg(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void AutoZFit()
    {
      Module1.cdht(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void ZFitAll()
    {
      // Passes 1.0 as the scale factor, so ZFitAll() matches ZFitAll(1.0).
      Module1.cdhs(Transient, 1d);
      GC.KeepAlive(this);
    }

    public unsafe void ZFitAll(Double theScaleFactor)
    {
      Module1.cdhs(Transient, theScaleFactor);
      GC.KeepAlive(this);
    }

    public unsafe void SetBackgroundColor(Quantity_Color theColor)
    {
      global::V3d_View* __inst = Transient;
      // A null color throws NullReferenceException here, before the native function is reached,
      // rather than passing a null pointer on.
      if (ReferenceEquals(theColor, null)) throw new System.NullReferenceException();
      // Only the native pointer of the color is passed; the managed wrapper itself is not sent to
      // Module1.bqai.
      global::Quantity_Color* theColor_ptr = theColor.NativeInstance;
      Module1.bqai(__inst, theColor_ptr);
      GC.KeepAlive(this);
    }

    public unsafe void SetBackgroundColor(Quantity_TypeOfColor theType, Double theV1, Double theV2, Double theV3)
    {
      // Casting between the managed and global:: enums keeps the numeric value. For example, the
      // member with value 0 stays 0, so both enums must use the same numbering.
      Module1.bqai(Transient, (global::Quantity_TypeOfColor)theType, theV1, theV2, theV3);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2)
    {
      // Fills in Aspect_GFM_HOR as the fill method and false for the update flag. The longer
      // overloads replace these two defaults from left to right.
      Module1.cdhr(Transient, theColor1.NativeInstance, theColor2.NativeInstance, global::Aspect_GradientFillMethod.Aspect_GFM_HOR, false);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2, Aspect_GradientFillMethod theFillStyle)
    {
      Module1.cdhr(Transient, theColor1.NativeInstance, theColor2.NativeInstance, (global::Aspect_GradientFillMethod)theFillStyle, false);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2, Aspect_GradientFillMethod theFillStyle, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdhr(Transient, theColor1.NativeInstance, theColor2.NativeInstance, (global::Aspect_GradientFillMethod)theFillStyle, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgGradientStyle(Aspect_GradientFillMethod theMethod)
    {
      // Passes false for the update flag; the two-parameter overload lets the caller choose the
      // flag.
      Module1.cdhq(Transient, (global::Aspect_GradientFillMethod)theMethod, false);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgGradientStyle(Aspect_GradientFillMethod theMethod, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdhq(Transient, (global::Aspect_GradientFillMethod)theMethod, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgImageStyle(Aspect_FillMethod theFillStyle)
    {
      // Passes false for the update flag, like the other short background-style overloads.
      Module1.cdho(Transient, (global::Aspect_FillMethod)theFillStyle, false);
      GC.KeepAlive(this);
    }

    public unsafe void SetBgImageStyle(Aspect_FillMethod theFillStyle, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdho(Transient, (global::Aspect_FillMethod)theFillStyle, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void SetBackgroundSkydome(Aspect_SkydomeBackground theAspect, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdatePBREnv)
    {
      // theToUpdatePBREnv is passed through unchanged. By contrast, the BackgroundSkydome setter
      // always passes true for this flag.
      Module1.bqan(Transient, theAspect.NativeInstance, theToUpdatePBREnv);
      GC.KeepAlive(this);
    }

    public unsafe Aspect_SkydomeBackground BackgroundSkydome
    {
      get
      {
        // Each read allocates a new Aspect_SkydomeBackground around the pointer from Module1.aqsh,
        // so two reads give two distinct wrapper objects.
        Aspect_SkydomeBackground ret = new Aspect_SkydomeBackground(Module1.aqsh(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Uses the same Module1.bqan as SetBackgroundSkydome, with the update flag fixed to true.
        Module1.bqan(Transient, value.NativeInstance, true);
        GC.KeepAlive(this);
      }
    }

    public unsafe void SetImageBasedLighting([MarshalAs(UnmanagedType.U1)] Boolean theToEnableIBL, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.bqcw(Transient, theToEnableIBL, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe Boolean IsImageBasedLighting
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.bqam(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // The setter passes false as the update flag to Module1.bqcw. Use SetImageBasedLighting to
        // pass true.
        Module1.bqcw(Transient, value, false);
        GC.KeepAlive(this);
      }
    }

    public unsafe void GeneratePBREnvironment()
    {
      // Passes false for the update flag; ClearPBREnvironment() below follows the same default.
      Module1.cdev(Transient, false);
      GC.KeepAlive(this);
    }

    public unsafe void GeneratePBREnvironment([MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdev(Transient, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void ClearPBREnvironment()
    {
      Module1.cdew(Transient, false);
      GC.KeepAlive(this);
    }

    public unsafe void ClearPBREnvironment([MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdew(Transient, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void SetAxis(Double X, Double Y, Double Z, Double Vx, Double Vy, Double Vz)
    {
      Module1.cdhm(Transient, X, Y, Z, Vx, Vy, Vz);
      GC.KeepAlive(this);
    }

    public unsafe void SetLightOn()
    {
      Module1.cdhl(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void SetLightOff()
    {
      Module1.cdhk(Transient);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean SetImmediateUpdate([MarshalAs(UnmanagedType.U1)] Boolean theImmediateUpdate)
    {
      // Returns whatever Boolean Module1.cdhi reports, unchanged.
      Boolean ret = Module1.cdhi(Transient, theImmediateUpdate);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe V3d_Trihedron Trihedron()
    {
      // Passes true as theToCreate; the returned pointer is converted by Module1._ToNET.
      V3d_Trihedron ret = Module1._ToNET(Module1.cdex(Transient, true));
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe V3d_Trihedron Trihedron([MarshalAs(UnmanagedType.U1)] Boolean theToCreate)
    {
      V3d_Trihedron ret = Module1._ToNET(Module1.cdex(Transient, theToCreate));
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void ZBufferTriedronSetup(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor)
    {
      // Fills in 0.8 for the size ratio, 0.05 for the axis diameter and 12 for the facet count.
      // Each longer overload replaces one more of these defaults, starting from the left.
      Module1.cdhh(Transient, theXColor.NativeInstance, theYColor.NativeInstance, theZColor.NativeInstance, 0.8, 0.05, 12);
      GC.KeepAlive(this);
    }

    public unsafe void ZBufferTriedronSetup(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor, Double theSizeRatio)
    {
      Module1.cdhh(Transient, theXColor.NativeInstance, theYColor.NativeInstance, theZColor.NativeInstance, theSizeRatio, 0.05, 12);
      GC.KeepAlive(this);
    }

    public unsafe void ZBufferTriedronSetup(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor, Double theSizeRatio, Double theAxisDiametr)
    {
      Module1.cdhh(Transient, theXColor.NativeInstance, theYColor.NativeInstance, theZColor.NativeInstance, theSizeRatio, theAxisDiametr, 12);
      GC.KeepAlive(this);
    }

    public unsafe void ZBufferTriedronSetup(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor, Double theSizeRatio, Double theAxisDiametr, Int32 theNbFacettes)
    {
      Module1.cdhh(Transient, theXColor.NativeInstance, theYColor.NativeInstance, theZColor.NativeInstance, theSizeRatio, theAxisDiametr, theNbFacettes);
      GC.KeepAlive(this);
    }

    public unsafe void TriedronDisplay(Aspect_TypeOfTriedronPosition thePosition, Quantity_Color theColor)
    {
      // Fills in 0.02 for the scale and V3d_WIREFRAME for the visualization mode.
      Module1.cdhg(Transient, (global::Aspect_TypeOfTriedronPosition)thePosition, theColor.NativeInstance, 0.02, global::V3d_TypeOfVisualization.V3d_WIREFRAME);
      GC.KeepAlive(this);
    }

    public unsafe void TriedronDisplay(Aspect_TypeOfTriedronPosition thePosition, Quantity_Color theColor, Double theScale)
    {
      Module1.cdhg(Transient, (global::Aspect_TypeOfTriedronPosition)thePosition, theColor.NativeInstance, theScale, global::V3d_TypeOfVisualization.V3d_WIREFRAME);
      GC.KeepAlive(this);
    }

    public unsafe void TriedronDisplay(Aspect_TypeOfTriedronPosition thePosition, Quantity_Color theColor, Double theScale, V3d_TypeOfVisualization theMode)
    {
      Module1.cdhg(Transient, (global::Aspect_TypeOfTriedronPosition)thePosition, theColor.NativeInstance, theScale, (global::V3d_TypeOfVisualization)theMode);
      GC.KeepAlive(this);
    }

    public unsafe void TriedronErase()
    {
      Module1.cdhf(Transient);
      GC.KeepAlive(this);
    }

    public unsafe Graphic3d_GraduatedTrihedron GetGraduatedTrihedron
    {
      get
      {
        // Each read wraps the pointer from Module1.bqal in a new object. The setter writes through
        // a different function, Module1.bqak, by passing value.NativeInstance.
        Graphic3d_GraduatedTrihedron ret = new Graphic3d_GraduatedTrihedron(Module1.bqal(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bqak(Transient, value.NativeInstance);
        GC.KeepAlive(this);
      }
    }

    public unsafe void GraduatedTrihedronErase()
    {
      Module1.cdhe(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void SetFront()
    {
      Module1.cdhd(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Angle)
    {
      // Every Rotate overload calls Module1.cdhc, and the argument shape selects the native
      // overload. The shapes are (angle), (axis, angle), (axis, angle, point), (three angles,
      // point) and (three angles). Overloads without Start pass true.
      Module1.cdhc(Transient, Angle, true);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Angle, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhc(Transient, Angle, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(V3d_TypeOfAxe Axe, Double Angle)
    {
      Module1.cdhc(Transient, (global::V3d_TypeOfAxe)Axe, Angle, true);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(V3d_TypeOfAxe Axe, Double Angle, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhc(Transient, (global::V3d_TypeOfAxe)Axe, Angle, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(V3d_TypeOfAxe Axe, Double Angle, Double X, Double Y, Double Z)
    {
      // X, Y and Z are passed after the angle, ahead of the Start flag.
      Module1.cdhc(Transient, (global::V3d_TypeOfAxe)Axe, Angle, X, Y, Z, true);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(V3d_TypeOfAxe Axe, Double Angle, Double X, Double Y, Double Z, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhc(Transient, (global::V3d_TypeOfAxe)Axe, Angle, X, Y, Z, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Ax, Double Ay, Double Az, Double X, Double Y, Double Z)
    {
      Module1.cdhc(Transient, Ax, Ay, Az, X, Y, Z, true);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Ax, Double Ay, Double Az, Double X, Double Y, Double Z, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhc(Transient, Ax, Ay, Az, X, Y, Z, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Ax, Double Ay, Double Az)
    {
      Module1.cdhc(Transient, Ax, Ay, Az, true);
      GC.KeepAlive(this);
    }

    public unsafe void Rotate(Double Ax, Double Ay, Double Az, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhc(Transient, Ax, Ay, Az, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Move(Double Length)
    {
      // Every Move overload goes through Module1.cdhb using the same pattern as Rotate: a length,
      // an axis and length, or three deltas. Start defaults to true.
      Module1.cdhb(Transient, Length, true);
      GC.KeepAlive(this);
    }

    public unsafe void Move(Double Length, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhb(Transient, Length, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Move(V3d_TypeOfAxe Axe, Double Length)
    {
      Module1.cdhb(Transient, (global::V3d_TypeOfAxe)Axe, Length, true);
      GC.KeepAlive(this);
    }

    public unsafe void Move(V3d_TypeOfAxe Axe, Double Length, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhb(Transient, (global::V3d_TypeOfAxe)Axe, Length, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Move(Double Dx, Double Dy, Double Dz)
    {
      Module1.cdhb(Transient, Dx, Dy, Dz, true);
      GC.KeepAlive(this);
    }

    public unsafe void Move(Double Dx, Double Dy, Double Dz, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdhb(Transient, Dx, Dy, Dz, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(Double Length)
    {
      // Every Translate overload goes through Module1.cdha, with the same argument shapes as Move
      // and Start defaulting to true.
      Module1.cdha(Transient, Length, true);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(Double Length, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdha(Transient, Length, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(V3d_TypeOfAxe Axe, Double Length)
    {
      Module1.cdha(Transient, (global::V3d_TypeOfAxe)Axe, Length, true);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(V3d_TypeOfAxe Axe, Double Length, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdha(Transient, (global::V3d_TypeOfAxe)Axe, Length, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(Double Dx, Double Dy, Double Dz)
    {
      Module1.cdha(Transient, Dx, Dy, Dz, true);
      GC.KeepAlive(this);
    }

    public unsafe void Translate(Double Dx, Double Dy, Double Dz, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdha(Transient, Dx, Dy, Dz, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Place(Int32 theXp, Int32 theYp)
    {
      // Passes 1.0 as the zoom factor, so Place(x, y) matches Place(x, y, 1.0).
      Module1.cdgz(Transient, theXp, theYp, 1d);
      GC.KeepAlive(this);
    }

    public unsafe void Place(Int32 theXp, Int32 theYp, Double theZoomFactor)
    {
      Module1.cdgz(Transient, theXp, theYp, theZoomFactor);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(Double Angle)
    {
      // Every Turn overload calls Module1.cdgy, taking an angle, an axis and angle, or three
      // angles. Start defaults to true.
      Module1.cdgy(Transient, Angle, true);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(Double Angle, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdgy(Transient, Angle, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(V3d_TypeOfAxe Axe, Double Angle)
    {
      Module1.cdgy(Transient, (global::V3d_TypeOfAxe)Axe, Angle, true);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(V3d_TypeOfAxe Axe, Double Angle, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdgy(Transient, (global::V3d_TypeOfAxe)Axe, Angle, Start);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(Double Ax, Double Ay, Double Az)
    {
      Module1.cdgy(Transient, Ax, Ay, Az, true);
      GC.KeepAlive(this);
    }

    public unsafe void Turn(Double Ax, Double Ay, Double Az, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdgy(Transient, Ax, Ay, Az, Start);
      GC.KeepAlive(this);
    }

    public unsafe void SetEye(Double X, Double Y, Double Z)
    {
      Module1.cdgx(Transient, X, Y, Z);
      GC.KeepAlive(this);
    }

    public unsafe void SetProj(V3d_TypeOfOrientation Orientation)
    {
      // Passes false for theIsYup, so SetProj(o) matches SetProj(o, false).
      Module1.cdgw(Transient, (global::V3d_TypeOfOrientation)Orientation, false);
      GC.KeepAlive(this);
    }

    public unsafe void SetProj(V3d_TypeOfOrientation Orientation, [MarshalAs(UnmanagedType.U1)] Boolean theIsYup)
    {
      Module1.cdgw(Transient, (global::V3d_TypeOfOrientation)Orientation, theIsYup);
      GC.KeepAlive(this);
    }

    public unsafe void SetProj(Double Vx, Double Vy, Double Vz)
    {
      // Vector form: calls the Module1.cdgw overload that takes three doubles instead of an
      // orientation enum.
      Module1.cdgw(Transient, Vx, Vy, Vz);
      GC.KeepAlive(this);
    }

    public unsafe void SetAt(Double X, Double Y, Double Z)
    {
      Module1.cdgv(Transient, X, Y, Z);
      GC.KeepAlive(this);
    }

    public unsafe void SetUp(V3d_TypeOfOrientation Orientation)
    {
      Module1.cdgu(Transient, (global::V3d_TypeOfOrientation)Orientation);
      GC.KeepAlive(this);
    }

    public unsafe void SetUp(Double Vx, Double Vy, Double Vz)
    {
      Module1.cdgu(Transient, Vx, Vy, Vz);
      GC.KeepAlive(this);
    }

    public unsafe void SetViewOrientationDefault()
    {
      Module1.cdgt(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void ResetViewOrientation()
    {
      Module1.cdgs(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void Panning(Double theDXv, Double theDYv)
    {
      // Passes 1.0 as the zoom factor and true for theToStart. Panning takes Double offsets
      // through Module1.cdgr, while Pan further down takes Int32 offsets through Module1.cdgc.
      Module1.cdgr(Transient, theDXv, theDYv, 1d, true);
      GC.KeepAlive(this);
    }

    public unsafe void Panning(Double theDXv, Double theDYv, Double theZoomFactor)
    {
      Module1.cdgr(Transient, theDXv, theDYv, theZoomFactor, true);
      GC.KeepAlive(this);
    }

    public unsafe void Panning(Double theDXv, Double theDYv, Double theZoomFactor, [MarshalAs(UnmanagedType.U1)] Boolean theToStart)
    {
      Module1.cdgr(Transient, theDXv, theDYv, theZoomFactor, theToStart);
      GC.KeepAlive(this);
    }

    public unsafe void SetCenter(Int32 theXp, Int32 theYp)
    {
      Module1.cdgq(Transient, theXp, theYp);
      GC.KeepAlive(this);
    }

    public unsafe void SetSize(Double theSize)
    {
      Module1.cdgp(Transient, theSize);
      GC.KeepAlive(this);
    }

    public unsafe void SetZoom(Double Coef)
    {
      // Passes true for Start, so SetZoom(c) matches SetZoom(c, true).
      Module1.cdgo(Transient, Coef, true);
      GC.KeepAlive(this);
    }

    public unsafe void SetZoom(Double Coef, [MarshalAs(UnmanagedType.U1)] Boolean Start)
    {
      Module1.cdgo(Transient, Coef, Start);
      GC.KeepAlive(this);
    }

    public unsafe void SetScale(Double Coef)
    {
      // Calls Module1.bqaf, the same function the Scale property setter uses, so SetScale(c) and
      // Scale = c have the same effect.
      Module1.bqaf(Transient, Coef);
      GC.KeepAlive(this);
    }

    public unsafe void SetAxialScale(Double Sx, Double Sy, Double Sz)
    {
      Module1.cdgn(Transient, Sx, Sy, Sz);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Double theMinXv, Double theMinYv, Double theMaxXv, Double theMaxYv)
    {
      // The rectangle form passes four Double bounds and has no margin or update argument.
      Module1.cdgm(Transient, theMinXv, theMinYv, theMaxXv, theMaxYv);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Bnd_Box theBox)
    {
      // Converts the box with Module1._ToCPP and fills in a margin of 0.01 and true for the update
      // flag.
      Module1.cdgm(Transient, Module1._ToCPP(theBox), 0.01, true);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Bnd_Box theBox, Double theMargin)
    {
      Module1.cdgm(Transient, Module1._ToCPP(theBox), theMargin, true);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Bnd_Box theBox, Double theMargin, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdgm(Transient, Module1._ToCPP(theBox), theMargin, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll()
    {
      // The overload without a box uses the same defaults: a margin of 0.01 and an update flag of
      // true.
      Module1.cdgm(Transient, 0.01, true);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Double theMargin)
    {
      Module1.cdgm(Transient, theMargin, true);
      GC.KeepAlive(this);
    }

    public unsafe void FitAll(Double theMargin, [MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdgm(Transient, theMargin, theToUpdate);
      GC.KeepAlive(this);
    }

    public unsafe void DepthFitAll()
    {
      // Fills in 0.01 for both Aspect and Margin. The one-argument overload replaces only Aspect.
      Module1.cdgl(Transient, 0.01, 0.01);
      GC.KeepAlive(this);
    }

    public unsafe void DepthFitAll(Double Aspect)
    {
      Module1.cdgl(Transient, Aspect, 0.01);
      GC.KeepAlive(this);
    }

    public unsafe void DepthFitAll(Double Aspect, Double Margin)
    {
      Module1.cdgl(Transient, Aspect, Margin);
      GC.KeepAlive(this);
    }

    public unsafe void WindowFit(Int32 theMinXp, Int32 theMinYp, Int32 theMaxXp, Int32 theMaxYp)
    {
      Module1.cdid(Transient, theMinXp, theMinYp, theMaxXp, theMaxYp);
      GC.KeepAlive(this);
    }

    public unsafe void SetViewMappingDefault()
    {
      Module1.cdgk(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void ResetViewMapping()
    {
      Module1.cdgj(Transient);
      GC.KeepAlive(this);
    }

    public unsafe void Reset()
    {
      // Passes true for the update flag, so Reset() matches Reset(true).
      Module1.cdgi(Transient, true);
      GC.KeepAlive(this);
    }

    public unsafe void Reset([MarshalAs(UnmanagedType.U1)] Boolean theToUpdate)
    {
      Module1.cdgi(Transient, theToUpdate);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// C# picks the Convert overload from the argument type. Convert(2.5) binds here and returns an
    /// Int32, while Convert(3) binds to the Int32 overload below and returns a Double. Both go
    /// through overloads of Module1.cdgh.
    /// </summary>
    public unsafe Int32 Convert(Double Vv)
    {
      Int32 ret = Module1.cdgh(Transient, Vv);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Double Convert(Int32 Vp)
    {
      Double ret = Module1.cdgh(Transient, Vp);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Quantity_Color BackgroundColor
    {
      set
      {
        // Write-only property using the same Module1.bqai as SetBackgroundColor(Quantity_Color).
        // Reading value.NativeInstance on a null value throws NullReferenceException.
        Module1.bqai(Transient, value.NativeInstance);
        GC.KeepAlive(this);
      }
    }

    public unsafe void GradientBackgroundColors(Quantity_Color theColor1, Quantity_Color theColor2)
    {
      // Passes the native pointers of both colors to Module1.cdgd; neither wrapper is replaced.
      Module1.cdgd(Transient, theColor1.NativeInstance, theColor2.NativeInstance);
      GC.KeepAlive(this);
    }

    public unsafe Double Scale
    {
      get
      {
        Double ret = Module1.bqag(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bqaf(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe void AxialScale(Int32 Dx, Int32 Dy, V3d_TypeOfAxe Axis)
    {
      // Takes Int32 offsets and an axis through Module1.cdfy. SetAxialScale above takes three
      // Double factors through Module1.cdgn instead.
      Module1.cdfy(Transient, Dx, Dy, (global::V3d_TypeOfAxe)Axis);
      GC.KeepAlive(this);
    }

    public unsafe Double ZSize
    {
      get
      {
        Double ret = Module1.bqae(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bqad(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Double Depth
    {
      get
      {
        Double ret = Module1.bqac(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bqab(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Double Twist
    {
      get
      {
        Double ret = Module1.bqaa(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bpzz(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Graphic3d_TypeOfShadingModel ShadingModel
    {
      get
      {
        // The native enum result is cast back to the managed enum by numeric value; the setter
        // casts in the opposite direction.
        global::Graphic3d_TypeOfShadingModel ret = Module1.bpzy(Transient);
        GC.KeepAlive(this);
        return (Graphic3d_TypeOfShadingModel)ret;
      }
      set
      {
        Module1.bpzx(Transient, (global::Graphic3d_TypeOfShadingModel)value);
        GC.KeepAlive(this);
      }
    }

    public unsafe V3d_TypeOfVisualization Visualization
    {
      get
      {
        global::V3d_TypeOfVisualization ret = Module1.bpzu(Transient);
        GC.KeepAlive(this);
        return (V3d_TypeOfVisualization)ret;
      }
      set
      {
        Module1.bpzt(Transient, (global::V3d_TypeOfVisualization)value);
        GC.KeepAlive(this);
      }
    }

    public unsafe V3d_ListOfLight ActiveLights
    {
      get
      {
        // Each read wraps the pointer from Module1.aqsi in a new V3d_ListOfLight. The property has
        // no setter.
        V3d_ListOfLight ret = new V3d_ListOfLight(Module1.aqsi(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Int32 LightLimit
    {
      get
      {
        Int32 ret = Module1.bpzs(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Boolean IfWindow
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.bpzr(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Aspect_Window Window
    {
      get
      {
        // The native result is converted by Module1._ToNET instead of being wrapped with new.
        Aspect_Window ret = Module1._ToNET(Module1.aqsk(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe V3d_TypeOfView Type
    {
      get
      {
        global::V3d_TypeOfView ret = Module1.bpzq(Transient);
        GC.KeepAlive(this);
        return (V3d_TypeOfView)ret;
      }
    }

    public unsafe void Pan(Int32 theDXp, Int32 theDYp)
    {
      // Passes 1.0 as the zoom factor and true for theToStart, matching the defaults used by
      // Panning.
      Module1.cdgc(Transient, theDXp, theDYp, 1d, true);
      GC.KeepAlive(this);
    }

    public unsafe void Pan(Int32 theDXp, Int32 theDYp, Double theZoomFactor)
    {
      Module1.cdgc(Transient, theDXp, theDYp, theZoomFactor, true);
      GC.KeepAlive(this);
    }

    public unsafe void Pan(Int32 theDXp, Int32 theDYp, Double theZoomFactor, [MarshalAs(UnmanagedType.U1)] Boolean theToStart)
    {
      Module1.cdgc(Transient, theDXp, theDYp, theZoomFactor, theToStart);
      GC.KeepAlive(this);
    }

    public unsafe void Zoom(Int32 theXp1, Int32 theYp1, Int32 theXp2, Int32 theYp2)
    {
      Module1.cdgb(Transient, theXp1, theYp1, theXp2, theYp2);
      GC.KeepAlive(this);
    }

    public unsafe void StartZoomAtPoint(Int32 theXp, Int32 theYp)
    {
      // Passes a single pixel point to Module1.cdga. ZoomAtPoint below instead passes start and
      // end pixel coordinates to Module1.cdfz.
      Module1.cdga(Transient, theXp, theYp);
      GC.KeepAlive(this);
    }

    public unsafe void ZoomAtPoint(Int32 theMouseStartX, Int32 theMouseStartY, Int32 theMouseEndX, Int32 theMouseEndY)
    {
      Module1.cdfz(Transient, theMouseStartX, theMouseStartY, theMouseEndX, theMouseEndY);
      GC.KeepAlive(this);
    }

    public unsafe void StartRotation(Int32 X, Int32 Y)
    {
      // Passes 0.0 as zRotationThreshold. Rotation below forwards only the current X and Y to
      // Module1.cdfr.
      Module1.cdfs(Transient, X, Y, 0d);
      GC.KeepAlive(this);
    }

    public unsafe void StartRotation(Int32 X, Int32 Y, Double zRotationThreshold)
    {
      Module1.cdfs(Transient, X, Y, zRotationThreshold);
      GC.KeepAlive(this);
    }

    public unsafe void Rotation(Int32 X, Int32 Y)
    {
      Module1.cdfr(Transient, X, Y);
      GC.KeepAlive(this);
    }

    public unsafe Double Focale
    {
      get
      {
        Double ret = Module1.bpzp(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.bpzo(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Graphic3d_CView View
    {
      get
      {
        Graphic3d_CView ret = Module1._ToNET(Module1.aqsl(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Boolean ComputedMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.bpzn(Transient);
        GC.KeepAlive(this);
        return ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.bpzm(Transient, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe void WindowFitAll(Int32 Xmin, Int32 Ymin, Int32 Xmax, Int32 Ymax)
    {
      Module1.cdez(Transient, Xmin, Ymin, Xmax, Ymax);
      GC.KeepAlive(this);
    }

    public unsafe void SetGridActivity([MarshalAs(UnmanagedType.U1)] Boolean aFlag)
    {
      Module1.cdfo(Transient, aFlag);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean ToPixMap(Image_PixMap theImage, V3d_ImageDumpOptions theParams)
    {
      // A null theImage is passed as a null native pointer instead of throwing. theParams is
      // dereferenced directly, so passing null for it throws NullReferenceException.
      Boolean ret = Module1.cdfa(Transient, (theImage == null) ? (global::Image_PixMap*)0 : theImage.Transient, theParams.NativeInstance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void SetBackFacingModel()
    {
      // Passes Graphic3d_TOBM_AUTOMATIC to Module1.bpzk, the same function the BackFacingModel
      // setter uses, so it equals setting that property to its automatic value.
      Module1.bpzk(Transient, global::Graphic3d_TypeOfBackfacingModel.Graphic3d_TOBM_AUTOMATIC);
      GC.KeepAlive(this);
    }

    public unsafe Graphic3d_TypeOfBackfacingModel BackFacingModel
    {
      get
      {
        global::Graphic3d_TypeOfBackfacingModel ret = Module1.bpzl(Transient);
        GC.KeepAlive(this);
        return (Graphic3d_TypeOfBackfacingModel)ret;
      }
      set
      {
        Module1.bpzk(Transient, (global::Graphic3d_TypeOfBackfacingModel)value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Graphic3d_SequenceOfHClipPlane ClipPlanes
    {
      get
      {
        // The native sequence is converted by Module1._ToNET. The property has no setter.
        Graphic3d_SequenceOfHClipPlane ret = Module1._ToNET(Module1.bpzj(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Int32 PlaneLimit
    {
      get
      {
        Int32 ret = Module1.bpzh(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Graphic3d_Camera Camera
    {
      get
      {
        Graphic3d_Camera ret = Module1._ToNET(Module1.bpzg(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Graphic3d_Camera DefaultCamera
    {
      get
      {
        Graphic3d_Camera ret = Module1._ToNET(Module1.aqsm(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Graphic3d_RenderingParams RenderingParams
    {
      get
      {
        // Wraps the pointer returned by Module1.bqcu using the one-argument constructor, creating
        // a new wrapper on each read.
        Graphic3d_RenderingParams ret = new Graphic3d_RenderingParams(Module1.bqcu(Transient));
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Obtains the same pointer from Module1.bqcu and passes it, together with
        // value.NativeInstance, to Module1.aqsb.
        Module1.aqsb(Module1.bqcu(Transient), value.NativeInstance);
        GC.KeepAlive(this);
      }
    }

    public unsafe Graphic3d_RenderingParams ChangeRenderingParams
    {
      get
      {
        // Reads the same Module1.bqcu pointer as RenderingParams.
        global::Graphic3d_RenderingParams* ret = Module1.bqcu(Transient);
        Graphic3d_RenderingParams va_retval;
        // A null native pointer yields null instead of a wrapper. Otherwise the wrapper is built
        // with false as its second constructor argument.
        if (ret != null)
        {
          va_retval = new Graphic3d_RenderingParams(ret, false);
        }
        else
        {
          va_retval = null;
        }
        GC.KeepAlive(this);
        return va_retval;
      }
    }

    public unsafe Boolean IsCullingEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.aqsn(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void SetFrustumCulling([MarshalAs(UnmanagedType.U1)] Boolean theMode)
    {
      Module1.cdfb(Transient, theMode);
      GC.KeepAlive(this);
    }

    public unsafe void DiagnosticInformation(out TColStd_IndexedDataMapOfStringString theDict, Graphic3d_DiagnosticInfo theFlags)
    {
      // The out map is always a new, empty TColStd_IndexedDataMapOfStringString. Its
      // NativeInstance is passed to Module1.cdfm along with theFlags.
      theDict = new TColStd_IndexedDataMapOfStringString();
      global::V3d_View* __inst = Transient;
      TColStd_IndexedDataMapOfStringString theDict_wrap = theDict;
      if (ReferenceEquals(theDict_wrap, null)) throw new System.NullReferenceException();
      IndexedMapNative* theDict_ptr = theDict_wrap.NativeInstance;
      Module1.cdfm(__inst, theDict_ptr, theFlags);
      GC.KeepAlive(this);
    }

    public unsafe void StatisticInformation(out TColStd_IndexedDataMapOfStringString theDict)
    {
      // Same pattern as DiagnosticInformation but without flags: a new map is created and its
      // native pointer is passed to Module1.cdfl.
      theDict = new TColStd_IndexedDataMapOfStringString();
      global::V3d_View* __inst = Transient;
      TColStd_IndexedDataMapOfStringString theDict_wrap = theDict;
      if (ReferenceEquals(theDict_wrap, null)) throw new System.NullReferenceException();
      IndexedMapNative* theDict_ptr = theDict_wrap.NativeInstance;
      Module1.cdfl(__inst, theDict_ptr);
      GC.KeepAlive(this);
    }

    public unsafe Boolean IsSubview
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean ret = Module1.aqso(Transient);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe V3d_View ParentView
    {
      get
      {
        // The native parent pointer is converted by Module1._ToNET.
        V3d_View ret = Module1._ToNET(Module1.aqsp(Transient));
        GC.KeepAlive(this);
        return ret;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean RemoveSubview(V3d_View theView)
    {
      // theView is converted by Module1._ToCPP, and the Boolean from Module1.cdfi is returned
      // unchanged.
      Boolean ret = Module1.cdfi(Transient, Module1._ToCPP(theView));
      GC.KeepAlive(this);
      return ret;
    }

  } /* class V3d_View */

  #pragma warning restore 1591
} /* namespace Occt */
