/*
 * Wraps a native BRepFeat_SplitShape. Init hands a shape to Module1.awha, and the Add overloads
 * pass an edge, wire or compound paired with an edge or a face, or a whole sequence of edges.
 * DirectLeft, Left and Right return result lists. Four of the Add overloads share Module1.bsyw and
 * differ only in argument types; the sequence overload goes to Module1.bsyy and returns its
 * boolean.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_SplitShape : global::Occt.BRepBuilderAPI_MakeShape
  {
    public new static global::BRepFeat_SplitShape* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_SplitShape*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_SplitShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_SplitShape currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_SplitShape((global::BRepFeat_SplitShape*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_SplitShape Cast(IntPtr instance)
    {
      BRepFeat_SplitShape currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_SplitShape((global::BRepFeat_SplitShape*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    public override object Clone()
    {
      return new BRepFeat_SplitShape(this.NativeInstance, false);
    }
    
    /// <summary>
    /// EOn is checked before E; if either is null, a NullReferenceException is thrown and nothing
    /// reaches Module1.bsyw.
    /// </summary>
    public void Add(TopoDS_Edge E, TopoDS_Edge EOn)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      if (ReferenceEquals(EOn, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Edge* __arg1 = EOn.NativeInstance;
      if (ReferenceEquals(E, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Edge* __arg0 = E.NativeInstance;
      Module1.bsyw(*(int*)((nint)__to + 140), __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// The face F is checked before Comp, so when both are null the throw comes from the F check.
    /// </summary>
    public void Add(TopoDS_Compound Comp, TopoDS_Face F)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      if (ReferenceEquals(F, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg1 = F.NativeInstance;
      if (ReferenceEquals(Comp, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Compound* __arg0 = Comp.NativeInstance;
      Module1.bsyw(*(int*)((nint)__to + 140), __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Uses the same checks as the other face overloads: F first, then E.
    /// </summary>
    public void Add(TopoDS_Edge E, TopoDS_Face F)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      if (ReferenceEquals(F, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg1 = F.NativeInstance;
      if (ReferenceEquals(E, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Edge* __arg0 = E.NativeInstance;
      Module1.bsyw(*(int*)((nint)__to + 140), __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// W is checked only after F, and neither pointer is read until both checks pass.
    /// </summary>
    public void Add(TopoDS_Wire W, TopoDS_Face F)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      if (ReferenceEquals(F, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg1 = F.NativeInstance;
      if (ReferenceEquals(W, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Wire* __arg0 = W.NativeInstance;
      Module1.bsyw(*(int*)((nint)__to + 140), __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// theEdges must be non-null; the bool from Module1.bsyy is returned unchanged, marshalled as
    /// one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Add(TopTools_SequenceOfShape theEdges)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      if (ReferenceEquals(theEdges, null))
      {
        throw new global::System.NullReferenceException();
      }
      bool __result0;
      NativeSequence* __arg0 = theEdges.NativeInstance;
      __result0 = Module1.bsyy(*(int*)((nint)__to + 140), __arg0);
      GC.KeepAlive(this);
      return ((bool)(__result0));
    }
    
    /// <summary>
    /// S is passed through Module1._ToCPP without a managed null check, unlike the Add arguments.
    /// </summary>
    public void Init(TopoDS_Shape S)
    {
      global::BRepFeat_SplitShape* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp406 = Module1._ToCPP(S);
      global::TopoDS_Shape* __arg0 = __tmp406;
      Module1.awha(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Each read calls Module1.bsyv and wraps the result in a new TopTools_ListOfShape.
    /// </summary>
    public TopTools_ListOfShape DirectLeft
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsyv(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Works like DirectLeft, but through Module1.bsyu.
    /// </summary>
    public TopTools_ListOfShape Left
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsyu(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Works like DirectLeft, but through Module1.bsyt.
    /// </summary>
    public TopTools_ListOfShape Right
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsyt(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
  }
}
