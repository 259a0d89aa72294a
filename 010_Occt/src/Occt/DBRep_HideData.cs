/*
 * Managed wrapper for native hidden-line data, built on HideDataNativeBase, which supplies
 * ownership and deletion. Cast turns a raw address into a wrapper, or into null for IntPtr.Zero,
 * and Clone gives a second, non-owning wrapper over the same object. Set fills the data for one
 * view through Module1.buzz, while IsSame, DrawOn and LastPick pass the pointer to other Module1
 * routines. ViewId and Angle read fields directly from native memory at fixed offsets.
 */
using System;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Hidden line data of a shape for one view
	/// </summary>
	public partial class DBRep_HideData : HideDataNativeBase
	{
		public static unsafe new global::DBRep_HideData* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::DBRep_HideData*)instancePtr;
		}
		public static new unsafe DBRep_HideData Cast(IntPtr instance, bool deleteOnFinalize)
		{
			DBRep_HideData ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new DBRep_HideData((global::DBRep_HideData*)instance, deleteOnFinalize);
			return ret;
		}
		public static new unsafe DBRep_HideData Cast(IntPtr instance)
		{
			DBRep_HideData ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new DBRep_HideData((global::DBRep_HideData*)instance);
			return ret;
		}
		public override unsafe object Clone()
		{
			// The clone is non-owning, so disposing it never deletes the object that the original
			// still uses.
			return new DBRep_HideData(NativeInstance, false);
		}

        public unsafe void Set(int ViewId, gp_Trsf TProj, double Focal, TopoDS_Shape S, double ang)
        {
            var inst = NativeInstance;
            var __nativeS = Module1._ToCPP(S);
            var __nativeTProj = Module1._ToCPP(TProj);
            Module1.buzz(inst, ViewId, __nativeTProj, Focal, __nativeS, ang);
            GC.KeepAlive(this);
        }
        public unsafe int ViewId
        {
            get
            {
                // ViewId is the int at offset 0 of the native object; Angle below is the double at
                // offset 184.
                var ret = *(int*)(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe double Angle
        {
            get
            {
                var ret = *(double*)((byte*)NativeInstance + 184);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe bool IsSame(gp_Trsf TProj, double Focla)
        {
            var inst = NativeInstance;
            var __nativeTProj = Module1._ToCPP(TProj);
            var ret = Module1.buzy(inst, __nativeTProj, Focla);
            GC.KeepAlive(this);
            return ret;
        }
        public unsafe void DrawOn(Draw_Display D, bool withRg1, bool withRgN, bool withHid, Draw_Color VisCol, Draw_Color HidCol)
        {
            var inst = NativeInstance;
            // A null display or colour throws NullReferenceException before any native call is
            // made.
            var __nativeD = (D == null ? throw new System.NullReferenceException() : D.NativeInstance);
            var __nativeVisCol = (VisCol == null ? throw new System.NullReferenceException() : VisCol.NativeInstance);
            var __nativeHidCol = (HidCol == null ? throw new System.NullReferenceException() : HidCol.NativeInstance);
            Module1.buzx(inst, __nativeD, withRg1, withRgN, withHid, __nativeVisCol, __nativeHidCol);
            GC.KeepAlive(this);
        }
        public unsafe TopoDS_Shape LastPick
        {
            get
            {
                var ret = Module1._ToNET(Module1.bvaa(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
