using System;
using Occt;
using NativeHandles;


namespace Occt {
  
	public  partial class TopOpeBRepDS_HDataStructure: Occt.Standard_Transient
  {
		/// <summary>
		/// Handle-based wrapper. The native object is held through its Standard_Transient base.
		/// </summary>
		public unsafe TopOpeBRepDS_HDataStructure(global::TopOpeBRepDS_HDataStructure* instance): base((global::Standard_Transient*)instance)
    {
    }

    public TopOpeBRepDS_HDataStructure(NativeInit.InitMode init): base(init)
    {
    }

    public static unsafe Standard_Type type_descriptor { get {return Module1._ToNET(Module1.cctl());} }
    /// <summary>
    /// First tries each registered managed subclass through its own DownCast, so the most specific
    /// wrapper wins. Only if none accepts the pointer does it fall back to this type.
    /// </summary>
    public static unsafe new TopOpeBRepDS_HDataStructure DownCast(global::TopOpeBRepDS_HDataStructure* val)
    {
      if (val == null)
      return null;
      Type t = typeof(TopOpeBRepDS_HDataStructure);
      if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        
          foreach (var wrapper in Standard_Transient.classTree.subclassMap[t])
          {
            // Reflection is used because subclasses are found at run time. Each subclass's
            // DownCast returns null when the object is not of its kind.
            var o = wrapper.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { (System.IntPtr)val });
            if (o != null)
              return (TopOpeBRepDS_HDataStructure)o;
          }
      }
      return new TopOpeBRepDS_HDataStructure(val);
    }
    /// <summary>
    /// IntPtr.Zero becomes a null pointer, which the overload above maps to null.
    /// </summary>
    public static unsafe new TopOpeBRepDS_HDataStructure DownCast(System.IntPtr val)
    {
      return DownCast((global::TopOpeBRepDS_HDataStructure*)val.ToPointer());
    }

    public  unsafe void AddAncestors( TopoDS_Shape S,  TopAbs_ShapeEnum T1,  TopAbs_ShapeEnum T2)
    {
      this.Transient->AddAncestors(Module1._ToCPP(S), ((global::TopAbs_ShapeEnum)T1), ((global::TopAbs_ShapeEnum)T2));
      GC.KeepAlive(this);
    }

    public  unsafe void AddAncestors( TopoDS_Shape S)
    {
      this.Transient->AddAncestors(Module1._ToCPP(S));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks coherence of
    /// 	- geometry with topology 
    /// </summary>
    public  unsafe void ChkIntg()
    {
      this.Transient->ChkIntg();
      GC.KeepAlive(this);
    }

    public unsafe TopOpeBRepDS_DataStructure DS
    {
      // Wraps the reference returned by DS() on every call, so two reads give two wrappers over
      // the same native data structure.
      get { var __retVal = new TopOpeBRepDS_DataStructure(this.Transient->DS(), false);GC.KeepAlive(this); return __retVal;}
      // Copies value into the native data structure in place. The setter does not replace the
      // reference. A null value throws NullReferenceException, not ArgumentNullException.
      set { if (Object.ReferenceEquals(value, null)) throw new System.NullReferenceException() ;var __arg0 = value.NativeInstance; Module1.bnvu(this.Transient->DS(), __arg0);GC.KeepAlive(this); }
    }

    /// <summary>
    /// Returns the number of Surfaces.
    /// </summary>
    public unsafe int NbSurfaces
    {
      get { int __retVal = this.Transient->NbSurfaces();GC.KeepAlive(this); return __retVal;}
    }

    /// <summary>
    /// Returns the number of Curves.
    /// </summary>
    public unsafe int NbCurves
    {
      get { int __retVal = this.Transient->NbCurves();GC.KeepAlive(this); return __retVal;}
    }

    /// <summary>
    /// Returns the number of Points.
    /// </summary>
    public unsafe int NbPoints
    {
      get { int __retVal = this.Transient->NbPoints();GC.KeepAlive(this); return __retVal;}
    }

    /// <summary>
    /// Returns the Surface corresponding to the index I.
    /// </summary>
    public  unsafe TopOpeBRepDS_Surface Surface( int I)
    {
      // The returned wrapper points into this structure's storage at index I.
      var __retVal = new TopOpeBRepDS_Surface(this.Transient->Surface(I), false);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Sets the curve corresponding to the index I.
    /// </summary>
    public  unsafe void Curve( int I,  TopOpeBRepDS_Curve curve)
    {
      if (System.Object.ReferenceEquals(curve, null))
      throw new System.NullReferenceException() ;
      var __arg1 = curve.NativeInstance;
      // Writes curve into the slot at index I, so the index must already exist.
      Module1.bnrv(Module1.ccsz(this.Transient, I), __arg1);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the Curve Corresponding to the index I.
    /// </summary>
    public  unsafe TopOpeBRepDS_Curve Curve( int I)
    {
      var __retVal = new TopOpeBRepDS_Curve(this.Transient->Curve(I), false);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the point corresponding to the index I.
    /// </summary>
    public  unsafe TopOpeBRepDS_Point Point( int I)
    {
      var __retVal = new TopOpeBRepDS_Point(this.Transient->Point(I), false);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the number of stored Shapes.
    /// </summary>
    public unsafe int NbShapes
    {
      get { int __retVal = this.Transient->NbShapes();GC.KeepAlive(this); return __retVal;}
    }

    /// <summary>
    /// Returns index of the shape S in the DS.
    /// </summary>
    public  unsafe int Shape( TopoDS_Shape S)
    {
      // Passes FindKeep as true by default, the same as the two-argument overload called with
      // true.
      int __retVal = this.Transient->Shape(Module1._ToCPP(S), true);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns index of the shape S in the DataStructure.
    /// </summary>
    public  unsafe int Shape( TopoDS_Shape S,  bool FindKeep)
    {
      int __retVal = this.Transient->Shape(Module1._ToCPP(S), FindKeep);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the shape corresponding to the index I.
    /// </summary>
    public  unsafe TopoDS_Shape Shape( int I)
    {
      // Looks up the shape with FindKeep true by default.
      TopoDS_Shape __retVal = Module1._ToNET(this.Transient->Shape(I, true), false);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the shape corresponding to the index I.
    /// </summary>
    public  unsafe TopoDS_Shape Shape( int I,  bool FindKeep)
    {
      TopoDS_Shape __retVal = Module1._ToNET(this.Transient->Shape(I, FindKeep), false);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns true if a Shape has geometry attached to it.
    /// </summary>
    public  unsafe bool HasGeometry( TopoDS_Shape S)
    {
      bool __retVal = this.Transient->HasGeometry(Module1._ToCPP(S));
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Tells if the shape is stored.
    /// </summary>
    public  unsafe bool HasShape( TopoDS_Shape S)
    {
      // Checks with FindKeep true by default.
      bool __retVal = this.Transient->HasShape(Module1._ToCPP(S), true);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Tells if the shape is stored.
    /// </summary>
    public  unsafe bool HasShape( TopoDS_Shape S,  bool FindKeep)
    {
      bool __retVal = this.Transient->HasShape(Module1._ToCPP(S), FindKeep);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Tells if the shape has a SameDomain.
    /// </summary>
    public  unsafe bool HasSameDomain( TopoDS_Shape S)
    {
      // Checks with FindKeep true by default.
      bool __retVal = this.Transient->HasSameDomain(Module1._ToCPP(S), true);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Tells if the shape has a SameDomain.
    /// </summary>
    public  unsafe bool HasSameDomain( TopoDS_Shape S,  bool FindKeep)
    {
      bool __retVal = this.Transient->HasSameDomain(Module1._ToCPP(S), FindKeep);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the TopOpeBRepDS_Config associated to the SameDomain stuff for the shape <S>.
    /// </summary>
    public  unsafe TopOpeBRepDS_Config SameDomainOrientation( TopoDS_Shape S)
    {
      var __retVal = ((Occt.TopOpeBRepDS_Config)this.Transient->SameDomainOrientation(Module1._ToCPP(S)));
      GC.KeepAlive(this);
      return (TopOpeBRepDS_Config) __retVal;
    }

    /// <summary>
    /// Returns the index of the reference shape of the SameDomain of the shape <S>.
    /// </summary>
    public  unsafe int SameDomainReference( TopoDS_Shape S)
    {
      int __retVal = this.Transient->SameDomainReference(Module1._ToCPP(S));
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns new curve added to the structure.
    /// </summary>
    public  unsafe int MakeCurve( TopOpeBRepDS_Curve C1,  out TopOpeBRepDS_Curve C2)
    {
      // A new empty curve is created first and passed by pointer, so the native call fills C2 in
      // place. The returned int is the index the structure assigns.
      C2 = new TopOpeBRepDS_Curve();
      if (Object.ReferenceEquals(C2, null))
      throw new System.NullReferenceException() ;
      var __arg1 = C2.NativeInstance;
      // C1 is null-checked only after C2 is created, so a null C1 still allocates a C2 before the
      // throw.
      if (Object.ReferenceEquals(C1, null))
      throw new System.NullReferenceException() ;
      var __arg0 = C1.NativeInstance;
      int __retVal = this.Transient->MakeCurve(__arg0, __arg1);
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Removes the geometry with the index <iC> from the data structure DS.
    /// </summary>
    public  unsafe void RemoveCurve( int iC)
    {
      this.Transient->RemoveCurve(iC);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the total number of TopOpeBRepDS_InterferenceList with the kind <K>.
    /// </summary>
    public  unsafe int NbGeometry( TopOpeBRepDS_Kind K)
    {
      int __retVal = this.Transient->NbGeometry(((global::TopOpeBRepDS_Kind)K));
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the total number of interference lists.
    /// </summary>
    public  unsafe int NbTopology()
    {
      int __retVal = this.Transient->NbTopology();
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the total number of interference lists of kind <K>.
    /// </summary>
    public  unsafe int NbTopology( TopOpeBRepDS_Kind K)
    {
      int __retVal = this.Transient->NbTopology(((global::TopOpeBRepDS_Kind)K));
      GC.KeepAlive(this);
      return __retVal;
    }

    /// <summary>
    /// Returns the value of the flag.
    /// </summary>
    public unsafe bool EdgesSameParameter
    {
      get { bool __retVal = this.Transient->EdgesSameParameter();GC.KeepAlive(this); return __retVal;}
    }
   }
}
