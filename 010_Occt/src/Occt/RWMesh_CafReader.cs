/*
 * Exposes a native RWMesh_CafReader to .NET by reading and writing its fields at fixed byte
 * offsets from Transient and by forwarding calls to Module1 functions. The coordinate settings
 * share one converter block at offset 144: file Ax3 at 144, system Ax3 at 240, file and system
 * length units at 336 and 344, and has-file and has-system flags at 352 and 353. The four setter
 * properties of that block each pass Module1.bzsj all four current values with just one replaced,
 * so the others persist. Accessors end with GC.KeepAlive(this) so the wrapper stays reachable
 * while its raw pointer is in use.
 */
using System ;
using System.Runtime.InteropServices ;

namespace Occt
{
  public unsafe partial class RWMesh_CafReader : Standard_Transient
  {
    public RWMesh_CafReader(global::RWMesh_CafReader* instance) : base((global::Standard_Transient*)instance) {}

    public RWMesh_CafReader(NativeHandles.NativeInit.InitMode init) : base(init)
    {
    }

    public static Standard_Type type_descriptor
    {
      get
      {
        return Module1._ToNET(Module1.bzsg()) ;
      }
    }
    
    /// <summary>
    /// Same lookup as the subclasses use: null stays null, registered subclass types are tried
    /// through their reflected DownCast, the first non-null result wins, else a base
    /// RWMesh_CafReader wrapper is made.
    /// </summary>
    public static RWMesh_CafReader DownCast(global::RWMesh_CafReader* val)
    {
      if(val == null)
      {
        return null ;
      }

      var t = typeof(RWMesh_CafReader) ;
      if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
      {
        foreach(var st in Standard_Transient.classTree.subclassMap[t])
        {
          var parameters = new object[] {(IntPtr)val} ;
          var result = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, parameters) ;
          if(result != null)
          {
            return (RWMesh_CafReader)result ;
          }
        }
      }
      return new RWMesh_CafReader(val) ;
    }
    
    public static RWMesh_CafReader DownCast(IntPtr val)
    {
      return DownCast((global::RWMesh_CafReader*)val.ToPointer()) ;
    }

    public TDocStd_Document Document
    {
      get
      {
        // The document comes from the pointer stored 8 bytes into the native object, converted by
        // Module1._ToNET.
        var ret = Module1._ToNET((opencascade.NativeDocument*)((byte*)Transient + 8)) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
    }

    public TCollection_AsciiString RootPrefix
    {
      get
      {
        var instance = (global::RWMesh_CafReader*)Transient ;
        // The returned string is built around the address of the field at offset 76, with false as
        // its second constructor argument.
        TCollection_AsciiString ret = new TCollection_AsciiString((global::TCollection_AsciiString*)((byte*)instance + 76), false) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        var instance = (global::RWMesh_CafReader*)Transient ;
        // A null value throws NullReferenceException before anything is written; otherwise
        // Module1.bqjq receives the field address and the new string's native instance.
        if(object.ReferenceEquals(value, null))
        {
          throw new NullReferenceException() ;
        }
        global::TCollection_AsciiString* herePtr0 = value.NativeInstance ;
        Module1.bqjq((global::TCollection_AsciiString*)((byte*)instance + 76), herePtr0) ;
        GC.KeepAlive(this) ;
      }
    }
    
    public bool FillIncompleteDocument
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The field is read as a raw byte, so any nonzero value means true; the setter writes a C#
        // bool into the same byte at 665.
        var ret = *(byte*)((byte*)Transient + 665) != 0 ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        *(bool*)((byte*)Transient + 665) = value ;
        GC.KeepAlive(this) ;
      }
    }
    
    public int MemoryLimitMiB
    {
      get
      {
        // A plain 32-bit int at offset 668, stored and returned unchanged with no range check.
        var ret = *(int*)((byte*)Transient + 668) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        *(int*)((byte*)Transient + 668) = value ;
        GC.KeepAlive(this) ;
      }
    }
    
    public RWMesh_CoordinateSystemConverter CoordinateSystemConverter
    {
      get
      {
        var instance = (global::RWMesh_CafReader*)Transient ;
        // Built around offset 144, the start of the block the coordinate setters below pass to
        // Module1.bzsj.
        RWMesh_CoordinateSystemConverter ret = new RWMesh_CoordinateSystemConverter((global::RWMesh_CoordinateSystemConverter*)((byte*)instance + 144), false) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
    }
    
    public double SystemLengthUnit
    {
      get
      {
        // Offset 344 is converter offset 200, the fifth argument the setters pass to Module1.bzsj.
        var ret = *(double*)((byte*)Transient + 344) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        var converter = (global::RWMesh_CoordinateSystemConverter*)((byte*)Transient + 144) ;
        // Re-passes the current file Ax3 (converter+0), file unit (converter+192) and system Ax3
        // (converter+96), and puts value in the system-unit slot. The has-system flag is not
        // touched here.
        Module1.bzsj(converter, (global::gp_Ax3*)converter, *(double*)((byte*)converter + 192), (global::gp_Ax3*)((byte*)converter + 96), value) ;
        GC.KeepAlive(this) ;
      }
    }
    
    public bool HasSystemCoordinateSystem
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        var ret = *(byte*)((byte*)Transient + 353) != 0 ;
        GC.KeepAlive(this) ;
        return ret ;
      }
    }
    
    public gp_Ax3 SystemCoordinateSystem
    {
      get
      {
        var ret = Module1._ToNET((global::gp_Ax3*)((byte*)Transient + 240), false) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        var instance = (global::RWMesh_CafReader*)Transient ;
        var herePtr0 = Module1._ToCPP(value) ;
        var converter = (global::RWMesh_CafReader*)((byte*)instance + 144) ;
        *((sbyte*)converter + 209) = 0x01 ;
        Module1.bzsj((global::RWMesh_CoordinateSystemConverter*)converter, (global::gp_Ax3*)converter, *(double*)((byte*)converter + 192), herePtr0, *(double*)((byte*)converter + 200)) ;
        GC.KeepAlive(this) ;
      }
    }
    
    public void SetSystemCoordinateSystem(RWMesh_CoordinateSystem theCS)
    {
      // Takes an enum instead of an Ax3 and forwards it with the converter address to
      // Module1.bjkw; SetFileCoordinateSystem does the same through Module1.bjkv.
      Module1.bjkw((global::RWMesh_CoordinateSystemConverter*)((byte*)Transient + 144), (global::RWMesh_CoordinateSystem)theCS) ;
      GC.KeepAlive(this) ;
    }
    
    public double FileLengthUnit
    {
      get
      {
        var ret = *(double*)((byte*)Transient + 336) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        var converter = (global::RWMesh_CoordinateSystemConverter*)((byte*)Transient + 144) ;
        // Mirror of the SystemLengthUnit setter: value fills the third slot (file unit,
        // converter+192, which is Transient+336), and the other three are re-passed.
        Module1.bzsj(converter, (global::gp_Ax3*)converter, value, (global::gp_Ax3*)((byte*)converter + 96), *(double*)((byte*)converter + 200)) ;
        GC.KeepAlive(this) ;
      }
    }
    
    public bool HasFileCoordinateSystem
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        var ret = *(byte*)((byte*)Transient + 352) != 0 ;
        GC.KeepAlive(this) ;
        return ret ;
      }
    }
    
    public gp_Ax3 FileCoordinateSystem
    {
      get
      {
        var ret = Module1._ToNET((global::gp_Ax3*)((byte*)Transient + 144), false) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
      set
      {
        var instance = (global::RWMesh_CafReader*)Transient ;
        var herePtr0 = Module1._ToCPP(value) ;
        var converter = (global::RWMesh_CafReader*)((byte*)instance + 144) ;
        *((sbyte*)converter + 208) = 0x01 ;
        Module1.bzsj((global::RWMesh_CoordinateSystemConverter*)converter, herePtr0, *(double*)((byte*)converter + 192), (global::gp_Ax3*)((byte*)converter + 96), *(double*)((byte*)converter + 200)) ;
        GC.KeepAlive(this) ;
      }
    }
    
    public void SetFileCoordinateSystem(RWMesh_CoordinateSystem theCS)
    {
      Module1.bjkv((global::RWMesh_CoordinateSystemConverter*)((byte*)Transient + 144), (global::RWMesh_CoordinateSystem)theCS) ;
      GC.KeepAlive(this) ;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Perform(TCollection_AsciiString theFile, Message_ProgressRange theProgress)
    {
      bool ret ;
      global::TCollection_AsciiString* herePtr1 ;
      global::Message_ProgressRange* herePtr0 ;
      var instance = (global::RWMesh_CafReader*)Transient ;
      // Progress is checked before the file, and either being null throws NullReferenceException
      // before Module1.bjkx runs; its bool result is returned.
      if(object.ReferenceEquals(theProgress, null))
      {
        throw new NullReferenceException() ;
      }
      herePtr0 = theProgress.NativeInstance ;
      if(object.ReferenceEquals(theFile, null))
      {
        throw new NullReferenceException() ;
      }
      herePtr1 = theFile.NativeInstance ;
      ret = Module1.bjkx(instance, herePtr1, herePtr0) ;
      GC.KeepAlive(this) ;
      return ret ;
    }
    
    public int ExtraStatus
    {
      get
      {
        // Read-only: an int at offset 672 with no setter.
        var ret = *(int*)((byte*)Transient + 672) ;
        GC.KeepAlive(this) ;
        return ret ;
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ProbeHeader(TCollection_AsciiString theFile, Message_ProgressRange theProgress)
    {
      bool ret ;
      global::TCollection_AsciiString* herePtr1 ;
      global::Message_ProgressRange* herePtr0 ;
      var instance = (global::RWMesh_CafReader*)Transient ;
      // Same argument checks and order as Perform, but the native call is Module1.bjky.
      if(object.ReferenceEquals(theProgress, null))
      {
        throw new NullReferenceException() ;
      }
      herePtr0 = theProgress.NativeInstance ;
      if(object.ReferenceEquals(theFile, null))
      {
        throw new NullReferenceException() ;
      }
      herePtr1 = theFile.NativeInstance ;
      ret = Module1.bjky(instance, herePtr1, herePtr0) ;
      GC.KeepAlive(this) ;
      return ret ;
    }
  }
}
