/*
 * Exposes a native surface-intersection object to managed code. It reads the object's memory
 * directly for status and line count, and forwards to a native routine for individual lines.
 * Static helpers turn a raw IntPtr into a typed pointer or a new wrapper. Each accessor calls
 * GC.KeepAlive on the wrapper after its native read, so finalization cannot free the object
 * mid-call.
 */
using cdecl = System.Runtime.CompilerServices.CallConvCdecl;

namespace Occt
{
    
    
    public partial class GeomAPI_IntSS : global::NativeHandles.IntSSOwner
    {
        
        public new static unsafe global::GeomAPI_IntSS* To(global::System.IntPtr instancePtr)
        {
#line 4946 ""
            // IntPtr.Zero gives a null pointer instead of an address of zero; both Cast overloads
            // below likewise return null for it.
            if ((instancePtr == global::System.IntPtr.Zero))
            {
#line 4947 ""
                return null;
            }
#line 4949 ""
            return ((global::GeomAPI_IntSS*)(instancePtr.ToPointer()));
        }
        
        public new static unsafe global::Occt.GeomAPI_IntSS Cast(global::System.IntPtr instance, bool deleteOnFinalize)
        {
#line 4951 ""
            if ((instance == global::System.IntPtr.Zero))
            {
#line 4952 ""
                return null;
            }
#line 4954 ""
            // A new wrapper is created on each call, with ownership following deleteOnFinalize.
            return new global::Occt.GeomAPI_IntSS(((global::GeomAPI_IntSS*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public new static unsafe global::Occt.GeomAPI_IntSS Cast(global::System.IntPtr instance)
        {
#line 4956 ""
            if ((instance == global::System.IntPtr.Zero))
            {
#line 4957 ""
                return null;
            }
#line 4959 ""
            // The ownership default is whatever the single-argument constructor sets.
            return new global::Occt.GeomAPI_IntSS(((global::GeomAPI_IntSS*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone shares the same native object rather than copying it. The clone does not
        /// own it.
        /// </summary>
        public override unsafe object Clone()
        {
#line 4966 ""
            // Because the clone does not own the pointer, it stays usable only while the owning
            // wrapper has not released it.
            return new global::Occt.GeomAPI_IntSS(this.NativeInstance, false);
        }
	
        public unsafe bool IsDone
        {
            
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
#line 4994 ""
                global::GeomAPI_IntSS* CS_0000024 = NativeInstance;
#line 4995 ""
                // Reads the object's first byte directly; any nonzero value gives true.
                bool __retres = (*((byte*)CS_0000024) != 0);
#line 4996 ""
                global::System.GC.KeepAlive(this);
#line 4996 ""
                return __retres;
#line 4997 ""
            }
            
        }
        
        public unsafe int NbLines
        {
            
            get
            {
#line 5012 ""
                global::GeomAPI_IntSS* CS_0000032 = NativeInstance;
#line 5012 ""
                global::GeomAPI_IntSS* CS_0000036 = NativeInstance;
#line 5012 ""
                // Returns the int at byte offset 220 minus the int at byte offset 192; for stored
                // values 9 and 4 it returns 5.
                int __retres = (*((int*)(((byte*)CS_0000032) + 220)) - *((int*)(((byte*)CS_0000036) + 192)));
#line 5013 ""
                global::System.GC.KeepAlive(this);
#line 5013 ""
                return __retres;
#line 5014 ""
            }
        }

        /// <summary>
        /// Returns the intersection line of index Index.
        /// </summary>
        public unsafe global::Occt.Geom_Curve Line(int Index)
        {
#line 5076 ""
            // The pointer is reinterpreted as GeomInt_IntSS and Index is handed to native code as
            // given. _ToNET converts the native result into a managed Geom_Curve.
            global::Occt.Geom_Curve __retres = global::Module1._ToNET(global::Module1.bwig(((global::GeomInt_IntSS*)(NativeInstance))
                        , Index));
#line 5077 ""
            global::System.GC.KeepAlive(this);
#line 5077 ""
            return __retres;
#line 5078 ""
        }
    }
}
