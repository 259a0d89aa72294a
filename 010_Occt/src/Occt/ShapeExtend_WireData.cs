/*
 * Exposes a native object derived from Standard_Transient to managed code through its Transient
 * pointer. Each method casts that pointer, checks managed arguments for null where it takes a
 * wire, edge or face, and passes native pointers to a Module1 function. It then calls GC.KeepAlive
 * so the wrapper stays reachable until the call returns. Overloads that omit an index, mode or
 * flag forward fixed values to the same native function as their fuller forms. DownCast builds the
 * most derived registered wrapper for a native pointer by asking subtypes through reflection.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;
namespace Occt {
		public class ShapeExtend_WireData: Standard_Transient {
		/// <summary>
		/// The pointer is handed to the Standard_Transient base, and the methods below reach it
		/// again through Transient.
		/// </summary>
		public unsafe ShapeExtend_WireData( global::ShapeExtend_WireData* instance ) : base( ( global::Standard_Transient* ) instance ) {}

		public ShapeExtend_WireData( NativeHandles.NativeInit.InitMode init ) : base(init) {}

		public new static unsafe Standard_Type type_descriptor { get { return Module1._ToNET(Module1.caap()); } }
		/// <summary>
		/// A null pointer gives null. Otherwise each subtype listed under this type in
		/// classTree.subclassMap is asked in the map's order, through its public static
		/// DownCast(IntPtr), and the first non-null result wins. If no subtypes are registered, or
		/// all of them return null, a plain ShapeExtend_WireData is built around val. Example: with
		/// subtypes A and B registered, where A returns null and B returns a wrapper, B's wrapper
		/// is returned and no base wrapper is created.
		/// </summary>
		public new static unsafe ShapeExtend_WireData DownCast(global::ShapeExtend_WireData* val) {
			if ( val== null )  {
				return null;
			}

			object instance;
			object[] parameters;

			Type type = typeof(ShapeExtend_WireData);
			if ( classTree.subclassMap.ContainsKey( type ) ) {
				foreach( Type subtype in classTree.subclassMap[type] ) {
					parameters = new object[] { new IntPtr( val ) };
					// InvokeMember with a null target calls the static method; a subtype without a
					// matching public static DownCast makes reflection throw.
					instance = subtype.InvokeMember( "DownCast", 
					                                 BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, 
					                                 null, null, parameters);
					if ( instance != null ) {
						return ( ShapeExtend_WireData ) instance;
					}
				}
			}
			return new ShapeExtend_WireData(val);
		}
		
		public new static unsafe ShapeExtend_WireData DownCast( IntPtr val ) {
			// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
			return DownCast( ( global::ShapeExtend_WireData* ) val.ToPointer() );
}
	/// <summary>
	/// Forwards chained and theManifoldMode as true, so Init(wire) is the same call as Init(wire,
	/// true, true).
	/// </summary>
	[return: MarshalAs( UnmanagedType.I1 )]
		public unsafe bool Init ( TopoDS_Wire wire ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			
			// A null wire throws NullReferenceException before any native call, so the native data
			// is left unchanged.
			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			bool __result0;
			global::TopoDS_Wire* d = wire.NativeInstance;
			__result0 = Module1.camp( __instance, d, true, true );
			GC.KeepAlive(this);
			return __result0;
		}
		[return: MarshalAs( UnmanagedType.I1 )]
		public unsafe bool Init ( TopoDS_Wire wire, [MarshalAs( UnmanagedType.I1 )] bool chained ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			
			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			bool __result0;
			global::TopoDS_Wire* d = wire.NativeInstance;
			__result0 = Module1.camp( __instance, d, chained, true );
			GC.KeepAlive(this);
			return __result0;
		}
		[return: MarshalAs( UnmanagedType.I1 )]
		public unsafe bool Init ( TopoDS_Wire wire, [MarshalAs( UnmanagedType.I1 )] bool chained, [MarshalAs( UnmanagedType.I1 )] bool theManifoldMode ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			
			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			bool __result0;
			global::TopoDS_Wire* d = wire.NativeInstance;
			__result0 = Module1.camp( __instance, d, chained, theManifoldMode );
			GC.KeepAlive(this);
			return __result0;
		}
		
		
		public unsafe void Clear (  ) {
			Module1.camo(Transient);
			GC.KeepAlive(this);
		}
		
		
		public unsafe void ComputeSeams (  ) {
			// ComputeSeams() is the same call as ComputeSeams(true).
			Module1.camn(Transient, true  );
			GC.KeepAlive(this);
		}
		
		public unsafe void ComputeSeams ( [MarshalAs( UnmanagedType.I1 )] bool enforce ) {
			Module1.camn(Transient, enforce );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void SetLast ( int num ) {
			Module1.camm(Transient, num );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void SetDegeneratedLast (  ) {
			Module1.caml(Transient);
			GC.KeepAlive(this);
		}
		
		
		
		
		public unsafe void Add ( TopoDS_Shape shape ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			// Unlike the wire and edge overloads, the shape is converted with _ToCPP and is not
			// checked for null here.
			global::TopoDS_Shape* d = Module1._ToCPP( shape );
			
			

			// Position 0 is forwarded, so Add(shape) is the same native call as Add(shape, 0);
			// every Add overload shares Module1.camk.
			Module1.camk( __instance, d, 0 );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void Add ( TopoDS_Shape shape, int atnum ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			global::TopoDS_Shape* d = Module1._ToCPP( shape );
			
			

			Module1.camk( __instance, d, atnum );
			GC.KeepAlive(this);
		}
		
		
		
		public unsafe void Add ( TopoDS_Wire wire ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Wire* d = wire.NativeInstance;
			
			

			Module1.camk( __instance, d, 0 );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void Add ( TopoDS_Wire wire, int atnum ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Wire* d = wire.NativeInstance;
			
			

			Module1.camk( __instance, d, atnum );
			GC.KeepAlive(this);
		}
		
		
		
		public unsafe void Add ( TopoDS_Edge edge ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			

			Module1.camk( __instance, d, 0 );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void Add ( TopoDS_Edge edge, int atnum ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			

			Module1.camk( __instance, d, atnum );
			GC.KeepAlive(this);
		}
		
		
		
		/// <summary>
		/// The mode goes unchanged to Module1.camj, and shapes, wires and edges all use that same
		/// function.
		/// </summary>
		public unsafe void AddOriented ( TopoDS_Shape shape, int mode ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			global::TopoDS_Shape* d = Module1._ToCPP( shape );
			
			

			Module1.camj( __instance, d, mode );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void AddOriented ( TopoDS_Wire wire, int mode ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( wire, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Wire* d = wire.NativeInstance;
			
			

			Module1.camj( __instance, d, mode );
			GC.KeepAlive(this);
		}
		
		
		
		public unsafe void AddOriented ( TopoDS_Edge edge, int mode ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			

			Module1.camj( __instance, d, mode );
			GC.KeepAlive(this);
		}
		
		public unsafe void Remove (  ) {
			// Remove() is the same call as Remove(0).
			Module1.cami(Transient, 0);
			GC.KeepAlive(this);
		}
		
		public unsafe void Remove ( int num ) {
			Module1.cami(Transient, num );
			GC.KeepAlive(this);
		}
		
		
		
		public unsafe void Set ( TopoDS_Edge edge ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			

			// Set(edge) is the same call as Set(edge, 0), and both use Module1.camh.
			Module1.camh( __instance, d, 0 );
			GC.KeepAlive(this);
		}
		
		
		public unsafe void Set ( TopoDS_Edge edge, int num ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			

			Module1.camh( __instance, d, num );
			GC.KeepAlive(this);
		}
		
		
		
		public unsafe void Reverse ( TopoDS_Face face ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( face, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Face* d = face.NativeInstance;
			
			

			// Both Reverse overloads use Module1.camg, with or without the face's native pointer.
			Module1.camg( __instance, d );
			GC.KeepAlive(this);
		}
		
		public unsafe void Reverse (  ) {
			Module1.camg(Transient);
			GC.KeepAlive(this);
		}
		
		public unsafe Int32 NbEdges { get { var r = Module1.cabd(Transient); GC.KeepAlive(this); return r; } }
		public unsafe Int32 NbNonManifoldEdges { get { var r = Module1.caao(Transient); GC.KeepAlive(this); return r; } }
		/// <summary>
		/// Reads and writes through the pointer returned by Module1.caan, so the setter changes the
		/// stored native flag directly.
		/// </summary>
		public unsafe Boolean ManifoldMode { [return: MarshalAs( UnmanagedType.I1 )]get { var r = *Module1.caan(Transient); GC.KeepAlive(this); return r; } [param: MarshalAs( UnmanagedType.I1 )]set { *Module1.caan(Transient) = value; GC.KeepAlive(this); } }
		
		public unsafe int Index ( TopoDS_Edge edge ) {
			global::ShapeExtend_WireData* __instance = ( global::ShapeExtend_WireData* ) this.Transient;
			

			if ( object.ReferenceEquals( edge, null ) ) {
				throw new System.NullReferenceException( );
			}
			
			

			global::TopoDS_Edge* d = edge.NativeInstance;
			
			int __result0;

			 // Returns Module1.camd's result for the edge unchanged.
			 __result0 = Module1.camd( __instance, d );
			GC.KeepAlive(this);
			return __result0;
		}
		
		[return: MarshalAs( UnmanagedType.I1 )]
		public unsafe bool IsSeam ( int num ) {
			bool __result0;

			 __result0 = Module1.camc(Transient, num);
			GC.KeepAlive(this);
			return __result0;
		}
		} // end class ShapeExtend_WireData
}// end namespace Occt
