/*
 * Wraps a native conic curve and exposes its placement by reading memory directly. Axis, Location
 * and Position all start from the same address, 8 bytes into the native object, where a gp_Ax2 is
 * stored. Location and Axis reinterpret that address as a point or as a single axis rather than
 * reading separate fields. Only the Axis setter writes, through a native call on that gp_Ax2.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe partial class Geom_Conic : Geom_Curve
    {
        
        public Geom_Conic(global::Geom_Conic* instance) : 
                base(((global::Geom_Curve*)(instance)))
        {
        }
        
        public Geom_Conic(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqnl());
            }
        }
        
        /// <summary>
        /// Null gives null. Otherwise registered subclass wrappers are tried by reflection in map
        /// order, and the first non-null one is returned, with a plain Geom_Conic wrapper as the
        /// fallback.
        /// </summary>
        public static new Geom_Conic DownCast(global::Geom_Conic* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(Geom_Conic);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                IntPtr _ptrArg;
                foreach(System.Type enumType in Standard_Transient.classTree.subclassMap[_type])
                {
                    _args = new object[1];
                    _ptrArg = new System.IntPtr(val);
                    _args[0] = _ptrArg;
                    _result = enumType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, _args);
                    if ((_result != null))
                    {
                        return ((Geom_Conic)(_result));
                    }
                }
            }
            return new Geom_Conic(val);
        }
        
        public static new Geom_Conic DownCast(global::System.IntPtr val)
        {
            return Geom_Conic.DownCast(((global::Geom_Conic*)(val.ToPointer())));
        }
        
        public gp_Ax1 Axis
        {
            get
            {
                // Casting the gp_Ax2 address to gp_Ax1 reads the leading bytes of the placement as
                // one axis. This depends on gp_Ax2 beginning with a gp_Ax1 in the native layout.
                global::gp_Ax2* _ptrResult = ((global::gp_Ax2*)(((global::System.IntPtr)(Transient) + 8)));
                gp_Ax1 _result = global::Module1._ToNET(((global::gp_Ax1*)(_ptrResult)));
                System.GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::Geom_Conic* _ptrSelf = Transient;
                global::gp_Ax1* _ptrValue = Module1._ToCPP(value);
                global::gp_Ax2* _ptrArg1 = ((global::gp_Ax2*)(((global::System.IntPtr)(_ptrSelf) + 8)));
                // The native call gets the address of the stored gp_Ax2 itself, not a copy, so
                // whatever it changes is what Location and Position read next.
                Module1.aoqo(_ptrArg1, _ptrValue);
                System.GC.KeepAlive(this);
            }
        }
        
        public gp_Pnt Location
        {
            get
            {
                global::gp_Ax2* _ptrResult = ((global::gp_Ax2*)(((global::System.IntPtr)(Transient) + 8)));
                // The same address is read as a gp_Pnt, so the point comes from the first bytes of
                // the stored placement.
                gp_Pnt _result = global::Module1._ToNET(((global::gp_Pnt*)(_ptrResult)));
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        public gp_Ax2 Position
        {
            get
            {
                global::gp_Ax2* _ptrResult = ((global::gp_Ax2*)(((global::System.IntPtr)(Transient) + 8)));
                gp_Ax2 _result = global::Module1._ToNET(_ptrResult);
                System.GC.KeepAlive(this);
                return _result;
            }
        }
    }
}
