/*
 * Managed wrappers for chamfer construction and for two transient types.
 * BRepFilletAPI_LocalOperation and BRepFilletAPI_MakeChamfer convert IntPtr values into typed
 * pointers or wrappers, and MakeChamfer passes its chamfer definitions and queries to Module1
 * entry points. Those definitions are two distances, one distance, or a distance and an angle, and
 * the queries take a contour index IC. Each method that takes a shape argument throws on null
 * before making any native call. TopOpeBRepBuild_HBuilder and Law_Function expose a type
 * descriptor and a DownCast that tries registered subclasses by reflection.
 */
using NativeHandles;
using System;
using System.Runtime.InteropServices;
using Occt;




namespace Occt {
	#region Class BRepFilletAPI_LocalOperation
	public unsafe partial class BRepFilletAPI_LocalOperation : BRepBuilderAPI_MakeShape
	{
		/// <summary>
		/// A zero IntPtr gives null; otherwise the pointer is reinterpreted with no wrapper and no
		/// change of ownership.
		/// </summary>
		new static public global::BRepFilletAPI_LocalOperation* To(IntPtr instancePtr)
			{
					return (instancePtr != System.IntPtr.Zero) ? (global::BRepFilletAPI_LocalOperation*) instancePtr.ToPointer() : null;
			}

		/// <summary>
		/// A zero IntPtr gives a null wrapper; otherwise deleteOnFinalize decides whether the new
		/// wrapper releases the instance.
		/// </summary>
		new static public BRepFilletAPI_LocalOperation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
					return (instance != System.IntPtr.Zero)
						? new BRepFilletAPI_LocalOperation((global::BRepFilletAPI_LocalOperation*) instance.ToPointer(), deleteOnFinalize) : null;
			}

		/// <summary>
		/// Uses the one-argument constructor, so ownership follows that constructor's default.
		/// </summary>
		new static public BRepFilletAPI_LocalOperation Cast(IntPtr instance)
			{
					return (instance != System.IntPtr.Zero) ? new BRepFilletAPI_LocalOperation((global::BRepFilletAPI_LocalOperation*) instance.ToPointer()) : null;
			}
	}
	#endregion
    #region Class TopOpeBRepBuild_HBuilder
    public unsafe class TopOpeBRepBuild_HBuilder : Standard_Transient
    {
        public TopOpeBRepBuild_HBuilder(NativeInit.InitMode init) : base(init){}

        /// <summary>
        /// The typed pointer is upcast so that Standard_Transient stores the same native object.
        /// </summary>
        public unsafe TopOpeBRepBuild_HBuilder(global::TopOpeBRepBuild_HBuilder* instance) : base((global::Standard_Transient*) instance) {}

        /// <summary>
        /// Converts the descriptor returned by Module1.btad into a .NET Standard_Type.
        /// </summary>
        public static new Standard_Type type_descriptor { get { return Module1._ToNET(Module1.btad()); } }

        public static new TopOpeBRepBuild_HBuilder DownCast(global::TopOpeBRepBuild_HBuilder* val)
        {
            // We use InvokeMember with the "DownCast" mechanism here to support downcast polymorphism.
            if (val == null)
                return null;
            // Registered subclasses are tried in map order through their public static
            // DownCast(IntPtr), and the first non-null result is returned. Otherwise a plain
            // wrapper is made around the same pointer.
            if (TopOpeBRepBuild_HBuilder.classTree.subclassMap.ContainsKey(typeof(TopOpeBRepBuild_HBuilder)))
            {
                foreach (Type type in TopOpeBRepBuild_HBuilder.classTree.subclassMap[typeof(TopOpeBRepBuild_HBuilder)])
                {
                    object downCast = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr) val });
                    if (downCast != null)
                        return (TopOpeBRepBuild_HBuilder) downCast;
                }
            }
            return new TopOpeBRepBuild_HBuilder(val);
        }

        public static new TopOpeBRepBuild_HBuilder DownCast(IntPtr val)
        {
            // Passes the pointer on unchanged, with no offset; a zero IntPtr becomes a null
            // pointer and returns null.
            return TopOpeBRepBuild_HBuilder.DownCast((global::TopOpeBRepBuild_HBuilder*) val.ToPointer());
        }
    }
    #endregion
    #region Class BRepFilletAPI_MakeChamfer
    public unsafe partial class BRepFilletAPI_MakeChamfer : BRepFilletAPI_LocalOperation
    {
        /// <summary>
        /// A zero IntPtr gives null; no wrapper is created.
        /// </summary>
        public static new global::BRepFilletAPI_MakeChamfer* To(IntPtr instancePtr)
            {
                    return (instancePtr != System.IntPtr.Zero) ? (global::BRepFilletAPI_MakeChamfer*) instancePtr.ToPointer() : null;
            }

        public static new BRepFilletAPI_MakeChamfer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                    return (instance != System.IntPtr.Zero)
                        ? new BRepFilletAPI_MakeChamfer((global::BRepFilletAPI_MakeChamfer*) instance.ToPointer(), deleteOnFinalize) : null;
            }

        /// <summary>
        /// A zero IntPtr gives null; otherwise the one-argument constructor decides ownership.
        /// </summary>
        public static new BRepFilletAPI_MakeChamfer Cast(IntPtr instance)
            {
                    return (instance != System.IntPtr.Zero) ? new BRepFilletAPI_MakeChamfer((global::BRepFilletAPI_MakeChamfer*) instance.ToPointer()) : null;
            }

            /// <summary>
            /// Calls the copy constructor on the underlying C++ object to create a cloned object.
            /// </summary>
            public override object Clone()
            {
                // The result is built on this object's NativeInstance with deleteOnFinalize false,
                // so both wrappers address one native object and the clone never releases it.
                return new BRepFilletAPI_MakeChamfer (NativeInstance, false);
            }

            public void Add(double Dis1, double Dis2, Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
            {
            // The face is checked before the edge, so if both are null the face check is the one
            // that throws. Either failure happens before anything is sent to native code.
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg3 = F.NativeInstance;
            if (object.ReferenceEquals(E, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg2 = E.NativeInstance;
            // Sends both distances together with the edge and the face to Module1.btaa; the
            // two-argument Add below uses another overload of the same entry point.
            Module1.btaa(NativeInstance, ((double) Dis1), ((double) Dis2), __arg2, __arg3);
            GC.KeepAlive(this);
            }

            public void Add(double Dis, Occt.TopoDS_Edge E)
            {
            if (object.ReferenceEquals(E, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg1 = E.NativeInstance;
            // Sends only the distance and the edge; no face is needed for this form.
            Module1.btaa(NativeInstance, ((double) Dis), __arg1);
            GC.KeepAlive(this);
            }

            public unsafe void SetDist(double Dis, int IC, Occt.TopoDS_Face F)
            {
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg2 = F.NativeInstance;
            // IC selects the contour whose distance is changed, measured on face F.
            Module1.bszy(NativeInstance, ((double) Dis), ((int) IC), __arg2);
            GC.KeepAlive(this);
            }

            public unsafe void SetDists(double Dis1, double Dis2, int IC, Occt.TopoDS_Face F)
            {
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg3 = F.NativeInstance;
            // Like SetDist, but sets two distances on contour IC, both relative to face F.
            Module1.bszz(NativeInstance, ((double) Dis1), ((double) Dis2), ((int) IC), __arg3);
            GC.KeepAlive(this);
            }

            public void AddDA(double Dis, double Angle, Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
            {
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg3 = F.NativeInstance;
            if (object.ReferenceEquals(E, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg2 = E.NativeInstance;
            // Defines the chamfer by a distance and an angle instead of two distances. As in the
            // two-distance Add, the face is checked before the edge.
            Module1.bszv(NativeInstance, ((double) Dis), ((double) Angle), __arg2, __arg3);
            GC.KeepAlive(this);
            }

            public unsafe void SetDistAngle(double Dis, double Angle, int IC, Occt.TopoDS_Face F)
            {
            if (object.ReferenceEquals(F, null))
            {
                throw new System.NullReferenceException();
            }
            var __arg3 = F.NativeInstance;
            // Changes the distance and angle of an existing contour IC, measured on face F.
            Module1.bszu(NativeInstance, ((double) Dis), ((double) Angle), ((int) IC), __arg3);
            GC.KeepAlive(this);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsSymetric(int IC)
            {
            // The answer for contour IC comes from Module1.bszs; no bounds check on IC is done in
            // managed code.
            var __ret = Module1.bszs(NativeInstance, ((int) IC));
            GC.KeepAlive(this);
            return __ret;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsTwoDistances(int IC)
            {
            // Reports whether contour IC was defined with two distances.
            var __ret = Module1.bszr(NativeInstance, ((int) IC));
            GC.KeepAlive(this);
            return __ret;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsDistanceAngle(int IC)
            {
            // Reports whether contour IC was defined with a distance and an angle.
            var __ret = Module1.bszq(NativeInstance, ((int) IC));
            GC.KeepAlive(this);
            return __ret;
            }


    }
    #endregion
    #region Class Law_Function
    public unsafe class Law_Function : Standard_Transient
    {
        /// <summary>
        /// Passes the init mode to Standard_Transient without supplying a native pointer.
        /// </summary>
        public Law_Function(NativeInit.InitMode init) : base(init){}

        /// <summary>
        /// Upcasts the typed pointer so that the base class stores it as a Standard_Transient.
        /// </summary>
        public unsafe Law_Function(global::Law_Function* instance) : base((global::Standard_Transient*) instance) {}

        /// <summary>
        /// Converts the descriptor returned by Module1.btbf into a .NET Standard_Type.
        /// </summary>
        public static new Standard_Type type_descriptor { get { return Module1._ToNET(Module1.btbf()); } }

        public static new Law_Function DownCast(global::Law_Function* val)
        {
            // We use InvokeMember with the "DownCast" mechanism here to support downcast polymorphism.
            if (val == null)
                return null;
            // Registered subclasses get the first chance to wrap the pointer through their
            // DownCast(IntPtr), and the first non-null result wins. Otherwise a plain Law_Function
            // is returned.
            if (Law_Function.classTree.subclassMap.ContainsKey(typeof(Law_Function)))
            {
                foreach (Type type in Law_Function.classTree.subclassMap[typeof(Law_Function)])
                {
                    object downCast = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr) val });
                    if (downCast != null)
                        return (Law_Function) downCast;
                }
            }
            return new Law_Function(val);
        }

        public static new Law_Function DownCast(IntPtr val)
        {
            // The pointer is not adjusted, and a zero IntPtr gives null through the typed
            // overload.
            return Law_Function.DownCast((global::Law_Function*) val.ToPointer());
        }
    }
    #endregion
}
