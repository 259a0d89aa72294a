/*
 * Exposes the override flags of a native drawer by reading and writing single bytes at fixed
 * offsets from the native pointer, alongside the usual type descriptor and DownCast. IsHidden
 * lives at byte 264, and own material, color, transparency and width sit at bytes 265 to 268. A
 * getter reports true for any nonzero byte, and each Set or Unset writes 1 or 0 to the matching
 * byte. Every raw access is followed by GC.KeepAlive so the wrapper stays reachable until the
 * memory has been touched. The offsets must match the native object's layout exactly, or every
 * accessor reads the wrong byte.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    public unsafe partial class AIS_ColoredDrawer : Prs3d_Drawer
    {
        
        public AIS_ColoredDrawer(global::AIS_ColoredDrawer* instance) : 
                base(((global::Prs3d_Drawer*)(instance)))
        {
        }
        
        public AIS_ColoredDrawer(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqnn());
            }
        }
        
        /// <summary>
        /// Null gives null. Otherwise registered subclass wrappers are tried by reflection in map
        /// order, and the first non-null result is returned before the code falls back to a plain
        /// wrapper.
        /// </summary>
        public static new AIS_ColoredDrawer DownCast(global::AIS_ColoredDrawer* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_ColoredDrawer);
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
                        return ((AIS_ColoredDrawer)(_result));
                    }
                }
            }
            return new AIS_ColoredDrawer(val);
        }
        
        public static new AIS_ColoredDrawer DownCast(global::System.IntPtr val)
        {
            return AIS_ColoredDrawer.DownCast(((global::AIS_ColoredDrawer*)(val.ToPointer())));
        }
        
        /// <summary>
        /// This is the flag byte at offset 264 from the native object. The 264 is a byte count,
        /// because IntPtr addition works in bytes.
        /// </summary>
        public bool IsHidden
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 264);
                // Reading the value as a byte and comparing it with zero turns any nonzero value,
                // not just 1, into true.
                bool _result = (*((byte*)(_ptrResult.ToPointer())) != 0);
                // Keeps the wrapper reachable until after the read, so it cannot be collected
                // while the raw pointer is still being dereferenced.
                System.GC.KeepAlive(this);
                return _result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 264);
                *((bool*)(_ptrResult.ToPointer())) = value;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Reads the material flag at byte 265, the byte after the hidden flag. SetOwnMaterial and
        /// UnsetOwnMaterial write the same byte.
        /// </summary>
        public bool HasOwnMaterial
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 265);
                bool _result = (*((byte*)(_ptrResult.ToPointer())) != 0);
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        /// <summary>
        /// Writes 0 to byte 265, so HasOwnMaterial reads false afterwards.
        /// </summary>
        public void UnsetOwnMaterial()
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 265);
            *((sbyte*)(_ptrResult.ToPointer())) = 0;
            System.GC.KeepAlive(this);
        }
        
        public void SetOwnMaterial()
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 265);
            *((sbyte*)(_ptrResult.ToPointer())) = 1;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The color flag is at byte 266, which SetOwnColor and UnsetOwnColor also write.
        /// </summary>
        public bool HasOwnColor
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 266);
                bool _result = (*((byte*)(_ptrResult.ToPointer())) != 0);
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        public void UnsetOwnColor()
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 266);
            *((sbyte*)(_ptrResult.ToPointer())) = 0;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// A null color throws NullReferenceException before the flag byte at 266 is written, so a
        /// failed call leaves HasOwnColor unchanged. On success the byte becomes 1.
        /// </summary>
        public void SetOwnColor(Quantity_Color theColor)
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            if ((theColor == null))
            {
                throw new System.NullReferenceException();
            }
            global::Quantity_Color* _ptrArg1 = theColor.NativeInstance;
            global::System.IntPtr _ptrResult = (_ptrSelf + 266);
            *((sbyte*)(_ptrResult.ToPointer())) = 1;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The transparency flag is at byte 267. SetOwnTransparency writes 1 there and
        /// UnsetOwnTransparency writes 0.
        /// </summary>
        public bool HasOwnTransparency
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 267);
                bool _result = (*((byte*)(_ptrResult.ToPointer())) != 0);
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        public void UnsetOwnTransparency()
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 267);
            *((sbyte*)(_ptrResult.ToPointer())) = 0;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Example: after SetOwnTransparency(0.5), HasOwnTransparency returns true because byte 267
        /// now holds 1.
        /// </summary>
        public void SetOwnTransparency(double theTransp)
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 267);
            *((sbyte*)(_ptrResult.ToPointer())) = 1;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The width flag is at byte 268, the last of the five adjacent flag bytes that start at
        /// 264.
        /// </summary>
        public bool HasOwnWidth
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 268);
                bool _result = (*((byte*)(_ptrResult.ToPointer())) != 0);
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        public void UnsetOwnWidth()
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 268);
            *((sbyte*)(_ptrResult.ToPointer())) = 0;
            System.GC.KeepAlive(this);
        }
        
        public void SetOwnWidth(double theWidth)
        {
            global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
            global::System.IntPtr _ptrResult = (_ptrSelf + 268);
            *((sbyte*)(_ptrResult.ToPointer())) = 1;
            System.GC.KeepAlive(this);
        }
    }
}
