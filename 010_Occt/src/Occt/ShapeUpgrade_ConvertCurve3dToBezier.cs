/*
 * Wraps a native object as a ShapeUpgrade_SplitCurve3d subclass and exposes three boolean flags:
 * LineMode, CircleMode and ConicMode. Each flag is one byte, at offset 36, 37 or 38 from the
 * native object pointer held in Transient. The flags are read and written in place by pointer
 * arithmetic rather than through native calls, so these offsets have to match the native object's
 * layout. DownCast resolves a pointer to the most specific registered wrapper.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_ConvertCurve3dToBezier : ShapeUpgrade_SplitCurve3d
    {
        public unsafe ShapeUpgrade_ConvertCurve3dToBezier (_Occt.ShapeUpgrade_ConvertCurve3dToBezier* instance) : base ( ( _Occt.ShapeUpgrade_SplitCurve3d* ) instance) { }
        
        public ShapeUpgrade_ConvertCurve3dToBezier (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cawm and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cawm());
            }
        }
        /// <summary>
        /// Null returns null. Otherwise each registered subclass's DownCast is tried in turn.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_ConvertCurve3dToBezier DownCast (_Occt.ShapeUpgrade_ConvertCurve3dToBezier* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_ConvertCurve3dToBezier);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The pointer is boxed as IntPtr for the reflective call, and the first
                    // non-null result is returned.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_ConvertCurve3dToBezier) __return_value;
                    }
                }
            }
            // Fallback used when the subclass map yields nothing.
            return new Occt.ShapeUpgrade_ConvertCurve3dToBezier(val);
        }
        
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this returns null.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_ConvertCurve3dToBezier DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_ConvertCurve3dToBezier*) val.ToPointer());
        }
        
        /// <summary>
        /// Reads the byte at offset 36, and the getter treats any nonzero value as true.
        /// </summary>
        public unsafe bool LineMode {
            get {
                bool __ret = *((byte*)Transient + 36) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
            // Writes a C# bool, which is a single byte holding 0 or 1, so the neighbouring flags
            // at offsets 37 and 38 are left untouched.
            set {
                *(bool*)((byte*)Transient + 36) = value;
                // Keeps the wrapper alive until the write through its pointer has completed.
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Uses the same scheme one byte further on, at offset 37. For example, a stored byte of 2
        /// still reads as true.
        /// </summary>
        public unsafe bool CircleMode {
            get {
                bool __ret = *((byte*)Transient + 37) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
            set {
                *(bool*)((byte*)Transient + 37) = value;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Offset 38 holds the last of the three adjacent flag bytes, and the setter stores 0 or 1
        /// there.
        /// </summary>
        public unsafe bool ConicMode {
            get {
                bool __ret = *((byte*)Transient + 38) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
            set {
                *(bool*)((byte*)Transient + 38) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
