/*
 * Wraps a native ShapeAnalysis_FreeBoundData held through the Standard_Transient base. DownCast
 * first offers the pointer to each subclass registered for this type in classTree.subclassMap,
 * calling each subclass's public static DownCast by reflection and returning the first non-null
 * result. Only if none accepts does it build a plain wrapper. Area, Perimeter, Ratio and Width
 * read and write doubles at fixed byte offsets inside the native object, and the FreeBound setter
 * passes the shape at offset 8 to aqmb, so these members depend on the native layout. The
 * remaining members forward to Module1 routines.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Occt;

namespace Occt
{
    public partial class ShapeAnalysis_FreeBoundData :
        Standard_Transient
    {
        /// <summary>
        /// The native pointer is cast to its base type so that the Standard_Transient constructor
        /// can hold it.
        /// </summary>
        unsafe public ShapeAnalysis_FreeBoundData(global::ShapeAnalysis_FreeBoundData* instance) :
                base((global::Standard_Transient*)(instance))
        {
        }

        unsafe public ShapeAnalysis_FreeBoundData(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        unsafe public static new Standard_Type type_descriptor => Module1._ToNET(Module1.cadc());

        unsafe public static new ShapeAnalysis_FreeBoundData DownCast(System.IntPtr val)
        {

            // The IntPtr is reinterpreted with no offset adjustment and passed to the typed
            // overload.
            return DownCast((global::ShapeAnalysis_FreeBoundData*)(val.ToPointer()));
        }

        unsafe public static new ShapeAnalysis_FreeBoundData
                DownCast(global::ShapeAnalysis_FreeBoundData* val)
        {
            if (val == null) {
                return null;
            }
            Type tp = (typeof(ShapeAnalysis_FreeBoundData));
            // Subclasses are tried in map order, and each receives the same pointer boxed as an
            // IntPtr. InvokeMember throws if a registered subtype has no public static DownCast
            // that accepts it.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tp)) {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[tp]) {
                    object[] args = new object[1];
                    IntPtr intPtr = (IntPtr)(val);
                    args[0] = intPtr;
                    object destReturn = subtype.InvokeMember("DownCast", BindingFlags.Public |
                                                BindingFlags.Static | BindingFlags.InvokeMethod, null,
                                null, args);
                    if (destReturn != null) {
                        return (ShapeAnalysis_FreeBoundData)destReturn;
                    }
                }
            }
            // Reached when no subclass is registered for this type or none of them returned a
            // wrapper.
            return new ShapeAnalysis_FreeBoundData(val);
        }



        unsafe public void Clear()
        {
            Module1.cadb(Transient);
            GC.KeepAlive(this);
        }

        unsafe public void AddNotch(
                TopoDS_Wire notch, double width)
        {
            global::ShapeAnalysis_FreeBoundData* _Transient = Transient;
            if (object.ReferenceEquals(notch, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Wire* _addr_theW = notch.NativeInstance;
            Module1.cada(_Transient, _addr_theW, width);
            GC.KeepAlive(this);
        }

        public unsafe TopoDS_Wire FreeBound
        {
            set
            {
                global::TopoDS_Wire* i;
                global::ShapeAnalysis_FreeBoundData* _Transient = Transient;
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                i = value.NativeInstance;
                // The wire is assigned into the shape field at byte offset 8 through aqmb. There
                // is no getter, so FreeBound is write-only from managed code.
                Module1.aqmb((global::TopoDS_Shape*)((byte*)(_Transient) + 8),
                        (global::TopoDS_Shape*)(i));
                GC.KeepAlive(this);
            }
        }

        public unsafe double Area
        {
            get
            {
                // Reads the double at offset 24 straight from native memory. Area, Perimeter,
                // Ratio and Width sit 8 bytes apart, at offsets 24, 32, 40 and 48.
                double result = *(double*)((byte*)(Transient) + 24);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((byte*)(Transient) + 24) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe double Perimeter
        {
            get
            {
                double result = *(double*)((byte*)(Transient) + 32);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((byte*)(Transient) + 32) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe double Ratio
        {
            get
            {
                double result = *(double*)((byte*)(Transient) + 40);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((byte*)(Transient) + 40) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe double Width
        {
            get
            {
                double result = *(double*)((byte*)(Transient) + 48);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((byte*)(Transient) + 48) = value;
                GC.KeepAlive(this);
            }
        }

        unsafe public double NotchWidth(
                    TopoDS_Wire notch)
        {
            global::ShapeAnalysis_FreeBoundData* _Transient = Transient;
            if (object.ReferenceEquals(notch, null))
            {
                throw new System.NullReferenceException();
            }
            // The wire form passes notch's native pointer to cacz after the null check.
            double result = Module1.cacz(_Transient,
                        notch.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        unsafe public double NotchWidth(int index)
        {
            // cacz is called with an int here, so a different Module1 overload is chosen than in
            // the wire form.
            double result = Module1.cacz(Transient, index);
            GC.KeepAlive(this);
            return result;
        }
    }
}
