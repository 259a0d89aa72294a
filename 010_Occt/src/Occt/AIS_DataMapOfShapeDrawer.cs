/*
 * Wraps a native data map from shapes to colored drawers as a managed collection. Static helpers
 * turn raw IntPtr values into typed pointers or wrappers, mapping IntPtr.Zero to null. Lookups and
 * removal convert each shape key with Module1._ToCPP and pass it to native calls. Size is read
 * directly from the native map's memory rather than through a call.
 */
namespace Occt
{
    using System;
    
    public unsafe sealed partial class AIS_DataMapOfShapeDrawer : NCollection_BaseMap, INCollection_DataMap<TopoDS_Shape, AIS_ColoredDrawer>
    {
        
        public static unsafe global::NativeDataMap* ToNative(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::NativeDataMap*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// IntPtr.Zero gives null rather than a wrapper over a null map. Otherwise deleteOnFinalize
        /// goes to the constructor unchanged.
        /// </summary>
        public static AIS_DataMapOfShapeDrawer Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new AIS_DataMapOfShapeDrawer(((global::NativeDataMap*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Relies on the one-argument constructor for the ownership choice, unlike the overload
        /// above.
        /// </summary>
        public static AIS_DataMapOfShapeDrawer Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new AIS_DataMapOfShapeDrawer(((global::NativeDataMap*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Returns a second wrapper over the same native map, with false as the second constructor
        /// argument. No entries are copied, so changes made through the clone show in the original.
        /// </summary>
        public sealed override object Clone()
        {
            return new AIS_DataMapOfShapeDrawer(this.NativeInstance, false);
        }
        
        public void ReSize(int N)
        {
            global::NativeDataMap* _ptrSelf = this.NativeInstance;
            Module1.aqmo(_ptrSelf, N);
            System.GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool UnBind(TopoDS_Shape theKey)
        {
            global::NativeDataMap* _ptrSelf = this.NativeInstance;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theKey);
            bool _result = Module1.aqmm(_ptrSelf, _ptrArg1);
            System.GC.KeepAlive(this);
            return _result;
        }
        
        public AIS_ColoredDrawer Find(TopoDS_Shape theKey)
        {
            global::NativeDataMap* _ptrSelf = this.NativeInstance;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theKey);
            AIS_ColoredDrawer _result = global::Module1._ToNET(Module1.bqnq(_ptrSelf, _ptrArg1));
            System.GC.KeepAlive(this);
            return _result;
        }
        
        public int Size
        {
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(this.NativeInstance));
                // The entry count is an int read at byte 20 of the native map, so it depends on
                // the native layout.
                global::System.IntPtr _ptrResult = (_ptrSelf + 20);
                int _result = *((int*)(_ptrResult.ToPointer()));
                System.GC.KeepAlive(this);
                return _result;
            }
        }
        
        /// <summary>
        /// Uses a different native call from Find, though both convert the key and the result the
        /// same way.
        /// </summary>
        public AIS_ColoredDrawer this[TopoDS_Shape key]
        {
            get
            {
                global::NativeDataMap* _ptrSelf = this.NativeInstance;
                global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(key);
                AIS_ColoredDrawer _result = global::Module1._ToNET(Module1.bqnt(_ptrSelf, _ptrArg1));
                System.GC.KeepAlive(this);
                return _result;
            }
        }
    }
}
