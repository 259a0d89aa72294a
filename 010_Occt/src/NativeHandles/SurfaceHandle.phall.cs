/*
 * Frees the wrapped surface: a nonzero pointer is cast, destroyed through DestroyGeomSurface,
 * passed to bpiv, and the field is cleared.
 */
namespace NativeHandles;

using System;
using global::System.Runtime.InteropServices;

public abstract partial class SurfaceHandle: SurfaceHandleBase{
protected override unsafe void DeleteInstance(){var NativeInstance=_NativeInstance;if(0!=(nint)NativeInstance){var instance=NativeInstance;DestroyGeomSurface((opencascade.NativeGeomSurface*)instance);bpiv(instance);_NativeInstance=null;}}}
