/*
 * Wraps a native ShapeFix_Root and exposes its tolerances and message sending. Precision,
 * MinTolerance and MaxTolerance are read directly as doubles at fixed offsets in the native
 * object, and LimitTolerance clamps against the MaxTolerance slot. Every SendMsg, SendWarning and
 * SendFail overload calls capy with the object, a shape, the message and a gravity. Overloads
 * without a shape pass the field embedded at byte 8, and overloads without a gravity fix it by
 * method name.
 */
using System;
using Occt;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public unsafe partial class ShapeFix_Root : Standard_Transient
    {
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.caax());
            }
        }

        public ShapeFix_Root(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public ShapeFix_Root(global::ShapeFix_Root* instance) : base((global::Standard_Transient*)instance)
        {
        }
        /// <summary>
        /// Same resolution order as the other DownCast helpers: null gives null, then registered
        /// subclasses are tried in list order, then a plain ShapeFix_Root wrapper is created.
        /// </summary>
        public new static ShapeFix_Root DownCast(global::ShapeFix_Root* val)
        {
            if (val == null)
            {
                return null;
            }

            Type realType = typeof(ShapeFix_Root);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(realType))
            {
                foreach (Type type in Occt.Standard_Transient.classTree.subclassMap[realType])
                {
                    object res = type.InvokeMember("DownCast", (BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static), null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (ShapeFix_Root)res;
                    }
                }
            }
            return new ShapeFix_Root(val);
        }

        public new static ShapeFix_Root DownCast(IntPtr val)
        {
            return ShapeFix_Root.DownCast((global::ShapeFix_Root*)val.ToPointer());
        }

        /// <summary>
        /// The three tolerance doubles sit back to back at bytes 32, 40 and 48. They are read
        /// without a native call.
        /// </summary>
        public double Precision
        {
            get
            {
                double __ret = *(double*)((byte*)Transient + 32);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MinTolerance
        {
            get
            {
                double __ret = *(double*)((byte*)Transient + 40);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MaxTolerance
        {
            get
            {
                double __ret = *(double*)((byte*)Transient + 48);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Reads the double at byte 48, the same slot MaxTolerance reads, and returns the smaller
        /// of it and toler. With 1.0 stored, toler 2.5 gives 1.0 and toler 0.3 gives 0.3. If toler
        /// is NaN, the comparison is false and NaN is returned.
        /// </summary>
        public double LimitTolerance(double toler)
        {
            global::ShapeFix_Root* __nativeRet = __nativeRet = Transient;
            double fieldAddr = *(double*)((byte*)__nativeRet + 48);
            var ret = (fieldAddr <= toler ? fieldAddr : toler);
            GC.KeepAlive(this);
            return ret;
        }

        public void SendMsg(Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            // A null message throws NullReferenceException before any native call. The same check
            // appears in every send overload.
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            // With no shape given, the address of the TopoDS_Shape field at byte 8 of the native
            // object is passed. Message_Info is used as the gravity.
            Occt.Module1.capy(__nativeThis, (global::TopoDS_Shape*)((byte*)__nativeThis + 8), __nativeMessage, global::Message_Gravity.Message_Info);
            GC.KeepAlive(this);
        }

        public void SendMsg(Occt.Message_Msg message, Occt.Message_Gravity gravity)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            // The managed gravity is converted to the native enum by value, so the two enums must
            // keep matching numeric members.
            Occt.Module1.capy(__nativeThis, (global::TopoDS_Shape*)((byte*)__nativeThis + 8), __nativeMessage, (global::Message_Gravity)gravity);
            GC.KeepAlive(this);
        }

        public void SendMsg(Occt.TopoDS_Shape shape, Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            // The caller's shape replaces the embedded field at byte 8. Only message is
            // null-checked here.
            global::TopoDS_Shape* __nativeShape_ = Occt.Module1._ToCPP(shape);
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            Occt.Module1.capy(__nativeThis, __nativeShape_, __nativeMessage, global::Message_Gravity.Message_Info);
            GC.KeepAlive(this);
        }

        public void SendMsg(Occt.TopoDS_Shape shape, Occt.Message_Msg message, Occt.Message_Gravity gravity)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::TopoDS_Shape* __nativeShape_ = Occt.Module1._ToCPP(shape);
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            Occt.Module1.capy(__nativeThis, __nativeShape_, __nativeMessage, (global::Message_Gravity)gravity);
            GC.KeepAlive(this);
        }

        public void SendWarning(Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            // Same as SendMsg(message) with the gravity fixed to Message_Warning.
            Occt.Module1.capy(__nativeThis, (global::TopoDS_Shape*)((byte*)__nativeThis + 8), __nativeMessage, global::Message_Gravity.Message_Warning);
            GC.KeepAlive(this);
        }

        public void SendWarning(Occt.TopoDS_Shape shape, Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::TopoDS_Shape* __nativeShape_ = Occt.Module1._ToCPP(shape);
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            Occt.Module1.capy(__nativeThis, __nativeShape_, __nativeMessage, global::Message_Gravity.Message_Warning);
            GC.KeepAlive(this);
        }

        public void SendFail(Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            // Same as SendMsg(message) with the gravity fixed to Message_Fail.
            Occt.Module1.capy(__nativeThis, (global::TopoDS_Shape*)((byte*)__nativeThis + 8), __nativeMessage, global::Message_Gravity.Message_Fail);
            GC.KeepAlive(this);
        }

        public void SendFail(Occt.TopoDS_Shape shape, Occt.Message_Msg message)
        {
            global::ShapeFix_Root* __nativeThis = __nativeThis = Transient;
            if (object.ReferenceEquals(message, null))
                throw new NullReferenceException();
            global::TopoDS_Shape* __nativeShape_ = Occt.Module1._ToCPP(shape);
            global::Message_Msg* __nativeMessage = (global::Message_Msg*)message.NativeInstance;
            Occt.Module1.capy(__nativeThis, __nativeShape_, __nativeMessage, global::Message_Gravity.Message_Fail);
            GC.KeepAlive(this);
        }

    };

}
