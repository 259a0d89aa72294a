/*
 * Manages per-subshape aspect overrides on a native colored shape. Each Set or Unset method turns
 * the subshape into a native shape pointer with Module1._ToCPP and hands it, together with this
 * shape's own pointer, to a native call. It then keeps the wrapper alive until that call returns.
 * The overrides map sits inline in the native shape at byte 432. CustomAspectsMap and
 * ChangeCustomAspectsMap both wrap that same address, so changes made through either one show up
 * in both.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    public unsafe partial class AIS_ColoredShape : AIS_Shape
    {
        
        public AIS_ColoredShape(global::AIS_ColoredShape* instance) : 
                base(((global::AIS_Shape*)(instance)))
        {
        }
        
        public AIS_ColoredShape(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqnx());
            }
        }
        
        /// <summary>
        /// Null returns null. Otherwise the static DownCast of each registered subclass type is
        /// invoked by reflection, and the first non-null result is returned, with a plain wrapper
        /// as the fallback.
        /// </summary>
        public static new AIS_ColoredShape DownCast(global::AIS_ColoredShape* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_ColoredShape);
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
                        return ((AIS_ColoredShape)(_result));
                    }
                }
            }
            return new AIS_ColoredShape(val);
        }
        
        public static new AIS_ColoredShape DownCast(global::System.IntPtr val)
        {
            return AIS_ColoredShape.DownCast(((global::AIS_ColoredShape*)(val.ToPointer())));
        }
        
        /// <summary>
        /// Same as the two-argument overload with theToUnregister set to false.
        /// </summary>
        public void UnsetCustomAspects(TopoDS_Shape theShape)
        {
            global::AIS_ColoredShape* _ptrSelf = Transient;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theShape);
            Module1.bqnw(_ptrSelf, _ptrArg1, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// theToUnregister is marshalled as a one-byte boolean and passed straight through to the
        /// native call.
        /// </summary>
        public void UnsetCustomAspects(TopoDS_Shape theShape, [MarshalAs(UnmanagedType.U1)] bool theToUnregister)
        {
            global::AIS_ColoredShape* _ptrSelf = Transient;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theShape);
            Module1.bqnw(_ptrSelf, _ptrArg1, theToUnregister);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// A null color throws NullReferenceException before the subshape is converted or any
        /// native call is made.
        /// </summary>
        public void SetCustomColor(TopoDS_Shape theShape, Quantity_Color theColor)
        {
            global::AIS_ColoredShape* _ptrSelf = Transient;
            if ((theColor == null))
            {
                throw new System.NullReferenceException();
            }
            global::Quantity_Color* _ptrArg2 = theColor.NativeInstance;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theShape);
            Module1.bqnv(_ptrSelf, _ptrArg1, _ptrArg2);
            System.GC.KeepAlive(this);
        }
        
        public void SetCustomTransparency(TopoDS_Shape theShape, double theTransparency)
        {
            global::AIS_ColoredShape* _ptrSelf = Transient;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theShape);
            Module1.bqnu(_ptrSelf, _ptrArg1, theTransparency);
            System.GC.KeepAlive(this);
        }
        
        public void SetCustomWidth(TopoDS_Shape theShape, double theLineWidth)
        {
            global::AIS_ColoredShape* _ptrSelf = Transient;
            global::TopoDS_Shape* _ptrArg1 = Module1._ToCPP(theShape);
            Module1.AIS_ColoredShape_SetCustomWidth(_ptrSelf, _ptrArg1, theLineWidth);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The map is stored inline 432 bytes into the native shape; the getter wraps that address
        /// without owning it and copies nothing.
        /// </summary>
        public AIS_DataMapOfShapeDrawer CustomAspectsMap
        {
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 432);
                // The returned wrapper points into the native shape, so it is valid only while
                // this shape's native object is alive.
                AIS_DataMapOfShapeDrawer _result = new AIS_DataMapOfShapeDrawer(((global::NativeDataMap*)(_ptrResult.ToPointer())), false);
                System.GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 432);
                // A null value throws before the native call, which leaves the inline map
                // untouched.
                if ((value == null))
                {
                    throw new System.NullReferenceException();
                }
                global::NativeDataMap* _ptrArg1 = value.NativeInstance;
                Module1.aqnb(((global::NativeDataMap*)(_ptrResult.ToPointer())), _ptrArg1);
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Points at the same byte 432 as CustomAspectsMap, so both properties yield non-owning
        /// wrappers over one map, and edits made through one are visible through the other.
        /// </summary>
        public AIS_DataMapOfShapeDrawer ChangeCustomAspectsMap
        {
            get
            {
                global::System.IntPtr _ptrSelf = ((global::System.IntPtr)(Transient));
                global::System.IntPtr _ptrResult = (_ptrSelf + 432);
                global::NativeDataMap* _ptrMapPtr = ((global::NativeDataMap*)(_ptrResult.ToPointer()));
                // The result is null only when the computed address is null. Otherwise it is a
                // wrapper that does not own the map, so finalizing it leaves the native map in
                // place.
                AIS_DataMapOfShapeDrawer _result = ((_ptrMapPtr == null) ? null : new AIS_DataMapOfShapeDrawer(_ptrMapPtr, false));
                System.GC.KeepAlive(this);
                return _result;
            }
        }
    }
}
