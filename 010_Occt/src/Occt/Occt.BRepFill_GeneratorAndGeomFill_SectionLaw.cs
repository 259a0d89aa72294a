/*
 * Exposes two native OCCT types to .NET through thin wrappers. BRepFill_Generator forwards calls
 * to Module1 functions on its native pointer. Wires go in through AddWire, Perform runs the native
 * computation, and Shell, Generated and GeneratedShapes read from that same native object. Each
 * call ends in GC.KeepAlive so the wrapper cannot be finalized during the call.
 * GeomFill_SectionLaw is a transient handle type whose DownCast picks the most specific registered
 * managed subclass by reflection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace Occt {
	public partial class BRepFill_Generator : NativeHandles.OwnedNativeWrapper {
		unsafe static public global::BRepFill_Generator * To(/*__in__ */IntPtr instancePtr)
		{
			return (global::BRepFill_Generator *) (instancePtr.ToPointer());
		}
		
		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper; otherwise deleteOnFinalize decides whether
		/// the new wrapper frees the native object.
		/// </summary>
		unsafe static public BRepFill_Generator Cast(/*__in__ */IntPtr instance, /*__in__ */[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepFill_Generator retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new BRepFill_Generator((global::BRepFill_Generator *)instance.ToPointer(), deleteOnFinalize);
			return retVal;
		}
		
		unsafe static public BRepFill_Generator Cast(/*__in__ */IntPtr instance)
		{
			BRepFill_Generator retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new BRepFill_Generator((global::BRepFill_Generator *)instance.ToPointer());
			return retVal;
		}
		
		/// <summary>
		/// Shares the native object rather than copying it, and passes false for ownership, so
		/// disposing the clone leaves this wrapper's object alone.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new BRepFill_Generator(this.NativeInstance, false);
		}

		unsafe public void AddWire(/*__in__ */TopoDS_Wire Wire)
		{
				global::BRepFill_Generator * _this = this.NativeInstance;
// A null wire is rejected before any native call is made.
if (object.ReferenceEquals(Wire, null)) {
	throw new NullReferenceException();
}
global::TopoDS_Wire * _Wire = Wire.NativeInstance;
Module1.BRepFill_Generator_AddWire(_this, _Wire);
		GC.KeepAlive(this);
		}
		
		unsafe public void Perform()
		{
				global::BRepFill_Generator * _this = this.NativeInstance;
Module1.BRepFill_Generator_Perform(_this);
		GC.KeepAlive(this);
		}
		
		unsafe public TopoDS_Shell Shell {
			get { // @TopoDS_Shell
				// Wraps memory at a fixed offset inside the native generator and passes false for
				// ownership, so the returned shell depends on this generator staying alive.
				TopoDS_Shell retVal = new TopoDS_Shell( (global::TopoDS_Shell *)((nint)this.NativeInstance + 28), false);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public TopTools_DataMapOfShapeListOfShape Generated()
		{
				global::BRepFill_Generator * _this = this.NativeInstance;
TopTools_DataMapOfShapeListOfShape retVal = new TopTools_DataMapOfShapeListOfShape(Module1.BRepFill_Generator_Generated(_this));
		GC.KeepAlive(this);
		return retVal; 
		}
		
		unsafe public TopTools_ListOfShape GeneratedShapes(/*__in__ */TopoDS_Shape SSection)
		{
				global::BRepFill_Generator * _this = this.NativeInstance;
global::TopoDS_Shape * _SSection = Module1._ToCPP(SSection);
TopTools_ListOfShape retVal = new TopTools_ListOfShape(Module1.BRepFill_Generator_GeneratedShapes(_this, _SSection));
		GC.KeepAlive(this);
		return retVal; 
		}
	}
	
	
	
	public class GeomFill_SectionLaw : Standard_Transient {
		unsafe public GeomFill_SectionLaw(/*__in__ */global::GeomFill_SectionLaw * instance)
			: base((global::Standard_Transient *)instance)
		{
		}
   
			public GeomFill_SectionLaw(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
		
public static unsafe Standard_Type type_descriptor {
	get {
		return Module1._ToNET(Module1.GeomFill_SectionLaw_TypeDescriptor());
	}
}
		
		/// <summary>
		/// A null pointer returns null; otherwise the registered subclasses of this type get the
		/// first chance to wrap the pointer.
		/// </summary>
		unsafe public static GeomFill_SectionLaw DownCast(/*__in__ */global::GeomFill_SectionLaw * val)
		{
			if (val == null) 
			{
				return null; 
			}
			object tempRetVal;
			object[] paras; 
			Type retType = typeof(GeomFill_SectionLaw); 
			if (Standard_Transient.classTree.subclassMap.ContainsKey(retType))
			{ 
				foreach (Type subType in Standard_Transient.classTree.subclassMap[retType])
				{ 
					paras = new object[1];
					paras[0] = new IntPtr(val); 
					// Each subclass's public static DownCast is tried in list order, and the first
					// non-null result is returned, so list order decides between subclasses that
					// both accept the pointer.
					tempRetVal = subType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, paras);
					if (null != tempRetVal)
					{ 
						return (GeomFill_SectionLaw)tempRetVal;
					} 
				} 
			}
			// No registered subclass claimed the pointer, so it is wrapped as the base section
			// law.
			return new GeomFill_SectionLaw(val);
		}
		      
		unsafe public static GeomFill_SectionLaw DownCast(/*__in__ */IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer and so returns null.
			return DownCast((global::GeomFill_SectionLaw *)val.ToPointer());
		}
	}
}
