/*
 * Adds IntPtr conversion, Cast factories and a non-owning Clone to
 * TopOpeBRepBuild_ShellFaceClassifier and TopOpeBRepBuild_ShellFaceSet, whose constructors and
 * base wrappers sit in their other partial parts.
 */
using System;

namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_ShellFaceClassifier : TopOpeBRepBuild_CompositeClassifier
	{
		/// <summary>
		/// Zero yields null; any other value is cast to the classifier pointer unchecked.
		/// </summary>
		public static global::TopOpeBRepBuild_ShellFaceClassifier* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShellFaceClassifier*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero returns null instead of an empty wrapper; otherwise deleteOnFinalize is
		/// passed to the new wrapper.
		/// </summary>
		public static TopOpeBRepBuild_ShellFaceClassifier Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellFaceClassifier((global::TopOpeBRepBuild_ShellFaceClassifier*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Passes no ownership flag, leaving that choice to the single-argument constructor.
		/// </summary>
		public static TopOpeBRepBuild_ShellFaceClassifier Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellFaceClassifier((global::TopOpeBRepBuild_ShellFaceClassifier*)instance.ToPointer());
		}

		/// <summary>
		/// The copy reuses NativeInstance with ownership off, so disposing it does not free the
		/// shared classifier.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_ShellFaceClassifier(NativeInstance, false);
		}
	}
	public unsafe partial class TopOpeBRepBuild_ShellFaceSet : TopOpeBRepBuild_ShapeSet
	{
		public static global::TopOpeBRepBuild_ShellFaceSet* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShellFaceSet*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero gives null; any other pointer is wrapped with the requested ownership.
		/// </summary>
		public static TopOpeBRepBuild_ShellFaceSet Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellFaceSet((global::TopOpeBRepBuild_ShellFaceSet*)instance.ToPointer(), deleteOnFinalize);
		}

		public static TopOpeBRepBuild_ShellFaceSet Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellFaceSet((global::TopOpeBRepBuild_ShellFaceSet*)instance.ToPointer());
		}

		/// <summary>
		/// Returns a second wrapper over the same face set with ownership off.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_ShellFaceSet(NativeInstance, false);
		}
	}
}
