/*
 * Exposes a native GC_MakeTranslation through TranslationWrapper, whose base class stores the
 * pointer and handles its release. To converts an IntPtr to a typed pointer, and both Cast
 * overloads build a wrapper, each giving null for IntPtr.Zero. The two-argument Cast forwards
 * deleteOnFinalize, while the one-argument form uses the single-pointer constructor. Value reads a
 * Geom_Transformation through Module1.bvws and converts it with Module1._ToNET.
 */
using System;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GC_MakeTranslation : NativeHandles.TranslationWrapper
	{
		public static unsafe global::GC_MakeTranslation* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			global::GC_MakeTranslation* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::GC_MakeTranslation*)((void*)instancePtr);
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper around a null pointer, which would report
		/// IsDisposed.
		/// </summary>
		public static unsafe GC_MakeTranslation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTranslation result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTranslation((global::GC_MakeTranslation*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe GC_MakeTranslation Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTranslation result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTranslation((global::GC_MakeTranslation*)((void*)instance));
			}
			return result;
		}

		/// <summary>
		/// The clone shares the same native pointer, so disposing this wrapper frees memory
		/// the clone still holds. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new GC_MakeTranslation(NativeInstance, false);
		}

		public unsafe Geom_Transformation Value
		{
			get
			{
				Geom_Transformation result = Module1._ToNET(Module1.bvws(NativeInstance));
				// Keeps this wrapper reachable until bvws has returned, so the finalizer cannot
				// release the native object while it is in use.
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
