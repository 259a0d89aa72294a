/*
 * Exposes a native ShapeAnalysis_Shell to .NET. Each method and property calls a native function,
 * directly or through the three-argument CheckOrientedShells overload, passing the pointer from
 * NativeInstance and converting shapes with _ToCPP. To and Cast turn an IntPtr into a raw pointer
 * or a new wrapper. Clone makes a second wrapper over the same native object that does not own it.
 * NbLoaded and the three Has... flags are read-only properties queried from the native object.
 */
namespace Occt {
    using System;
    using Microsoft.Win32.SafeHandles;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    using static Occt.Module1;
    
    
    /// <summary>
    /// This class performs checking of orientation of the faces in a shell
    /// </summary>
    public  unsafe partial class ShapeAnalysis_Shell : global::NativeHandles.ShapeShellOwner
    {
        #region Constructors

        /// <summary>
        /// IntPtr.Zero gives null; nothing is wrapped or owned.
        /// </summary>
        public static new global::ShapeAnalysis_Shell* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::ShapeAnalysis_Shell*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero rather than a wrapper over a null pointer.
        /// </summary>
        public static new ShapeAnalysis_Shell Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ShapeAnalysis_Shell((global::ShapeAnalysis_Shell*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static new ShapeAnalysis_Shell Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ShapeAnalysis_Shell((global::ShapeAnalysis_Shell*)instance.ToPointer());
        }

        public override object Clone()
        {
            // Passing false means disposing the clone leaves the native object to the original
            // wrapper.
            return new ShapeAnalysis_Shell(NativeInstance, false);
        }

        #endregion

        #region Methods

        public  void Clear()
        {
            bpfe_ShapeAnalysis_Shell_Clear(NativeInstance);
            // GC.KeepAlive keeps this wrapper reachable until the native call returns, so its
            // finalizer cannot delete the native object while the call is still using it.
            GC.KeepAlive(this);
        }

        public  void LoadShells(TopoDS_Shape shape)
        {
            bpfe_ShapeAnalysis_Shell_LoadShells(NativeInstance, _ToCPP(shape));
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public  bool CheckOrientedShells(TopoDS_Shape shape)
        {
            // Both flags default to false.
            return CheckOrientedShells(shape, false, false);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public  bool CheckOrientedShells(TopoDS_Shape shape, [MarshalAs(UnmanagedType.U1)]bool alsofree)
        {
            // checkinternaledges defaults to false.
            return CheckOrientedShells(shape, alsofree, false);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public  bool CheckOrientedShells(TopoDS_Shape shape, [MarshalAs(UnmanagedType.U1)]bool alsofree, [MarshalAs(UnmanagedType.U1)]bool checkinternaledges)
        {
            // All three overloads end here, so this is the only place the native orientation check
            // is called.
            bool _result = bpfe_ShapeAnalysis_Shell_CheckOrientedShells_3(NativeInstance, _ToCPP(shape), alsofree, checkinternaledges);
            GC.KeepAlive(this);
            return _result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public  bool IsLoaded(TopoDS_Shape shape)
        {
            bool _result = bpfe_ShapeAnalysis_Shell_IsLoaded(NativeInstance, _ToCPP(shape));
            GC.KeepAlive(this);
            return _result;
        }

        #endregion

        #region Properties
        
        public int NbLoaded
        {
            get
            {
                // Read on each access; the value is not cached in the wrapper.
                int _result = bpfe_ShapeAnalysis_Shell_NbLoaded(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public bool HasBadEdges
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _result = bpfe_ShapeAnalysis_Shell_HasBadEdges(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public bool HasFreeEdges
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _result = bpfe_ShapeAnalysis_Shell_HasFreeEdges(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public bool HasConnectedEdges
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _result = bpfe_ShapeAnalysis_Shell_HasConnectedEdges(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        #endregion
    }
}
