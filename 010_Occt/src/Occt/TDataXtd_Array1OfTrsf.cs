/*
 * Wraps a native one-dimensional array of gp_Trsf values. Bounds, count, element buffer and
 * deletable flag are read straight from fixed byte offsets of the native struct, while indexed
 * access and resizing go to native helpers in Module1. To and Cast turn a raw pointer into a typed
 * pointer or a wrapper, and return null for a zero pointer. Each accessor calls GC.KeepAlive after
 * its native read so the wrapper stays reachable until the read is done. Enumeration walks this
 * same instance through NCollection_Array1Enum.
 */
namespace Occt;

using System;
using System.Runtime.InteropServices;
using NativeHandles;

public sealed partial class TDataXtd_Array1OfTrsf : TrsfArray1Base,INCollection_Array1<gp_Trsf>
{
     
    unsafe  public static new NativeArray1OfTrsf* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
        {
            return null;
        }
        return (NativeArray1OfTrsf*)instancePtr.ToPointer();
    }
     
    unsafe public static new TDataXtd_Array1OfTrsf Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        if (instance == IntPtr.Zero)
        {
            return null;
        }
        return new TDataXtd_Array1OfTrsf((NativeArray1OfTrsf*)instance.ToPointer(), deleteOnFinalize);
    }
     
    unsafe public static new TDataXtd_Array1OfTrsf Cast(IntPtr instance)
    {
        if (instance == IntPtr.Zero)
        {
            return null;
        }
        return new TDataXtd_Array1OfTrsf((NativeArray1OfTrsf*)instance.ToPointer());
    }
     
    /// <summary>
    /// The clone points at the same native instance and passes false for the flag Cast calls
    /// deleteOnFinalize, so the clone never frees the shared memory.
    /// </summary>
    unsafe public override object Clone()
    {
        return new TDataXtd_Array1OfTrsf(this.NativeInstance, false);
    }
    unsafe public int Size
    {
        get
        {
            // The element count sits as an int at offset 8; Length below reads the same field.
            int value_Nati = *((int*)((byte*)this.NativeInstance + 8));
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public int Length
    {
        get
        {
            int value_Nati = *((int*)((byte*)this.NativeInstance + 8));
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public bool IsEmpty
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool value_Nati = (0 == *((int*)((byte*)this.NativeInstance + 8)));
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public int Lower
    {
        get
        {
            // The lower bound sits as an int at offset 4.
            int value_Nati = *((int*)((byte*)this.NativeInstance + 4));
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public int Upper
    {
        get
        {
            NativeArray1OfTrsf* arg_List_CS_Instanc = this.NativeInstance;
            // Upper is Lower plus count minus one, so Lower 1 with 3 elements gives 3, and an
            // empty array gives Lower - 1.
            int value_Nati = (*((int*)((byte*)arg_List_CS_Instanc + 4)) + *((int*)((byte*)arg_List_CS_Instanc + 8))) - 1;
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public bool IsDeletable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The deletable flag is one byte at offset 16, and any nonzero byte counts as true.
            bool value_Nati = (0 != *((byte*)((byte*)this.NativeInstance + 16)));
            GC.KeepAlive(this);
            return value_Nati;
        }
    }
    unsafe public gp_Trsf First
    {
        get
        {
            // The element buffer address is stored as an int at offset 12, and First points at its
            // start.
            gp_Trsf value = Module1._ToNET((global::gp_Trsf*)(*((int*)((byte*)this.NativeInstance + 12))), false);
            GC.KeepAlive(this);
            return value;
        }
    }
    unsafe public gp_Trsf Last
    {
        get
        {
            NativeArray1OfTrsf* arg_List_CS_Instanc = this.NativeInstance;
            // Elements are 112 bytes apart, so the last one sits at buffer + count*112 - 112; with
            // 3 elements that is buffer + 224.
            gp_Trsf value = Module1._ToNET((global::gp_Trsf*)((*((int*)((byte*)arg_List_CS_Instanc + 12)) + (*((int*)((byte*)arg_List_CS_Instanc + 8)) * 112)) - 112), false);
            GC.KeepAlive(this);
            return value;
        }
    }
    unsafe public gp_Trsf this[int theIndex]
    {
        get
        {
            gp_Trsf value = Module1._ToNET(Module1.ccgz(this.NativeInstance, theIndex), false);
            GC.KeepAlive(this);
            return value;
        }
        set
        {
            NativeArray1OfTrsf* arg_List_CS_Instanc = this.NativeInstance;
            global::gp_Trsf* value_Nati = Module1._ToCPP(value);
            Module1.ccgy(arg_List_CS_Instanc, theIndex, value_Nati);
            GC.KeepAlive(this);
        }
    }
    unsafe public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
    {
        // Every property re-reads the native fields on each call, so after a Resize they report
        // the new bounds at once.
        Module1.ccgx(this.NativeInstance, theLower, theUpper, theToCopyData);
        GC.KeepAlive(this);
    }

    public System.Collections.Generic.IEnumerator<gp_Trsf> GetEnumerator()
    {
        return new NCollection_Array1Enum<gp_Trsf>(this);
    }
    public System.Collections.IEnumerator GetEnumerator1()
    {
        return GetEnumerator();
    }
    /// <summary>
    /// The non-generic interface call goes through GetEnumerator1, which returns the generic
    /// enumerator.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator1();
    }
}
