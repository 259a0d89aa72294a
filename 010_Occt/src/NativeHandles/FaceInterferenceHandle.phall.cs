/*
 * Frees the wrapped face interference tool: a nonzero pointer is destroyed, passed to bpiv, and
 * then the field is cleared.
 */
namespace NativeHandles;

using System;
using global::System.Runtime.InteropServices;

public abstract partial class FaceInterferenceHandle: NativeFaceInterferenceToolBase{
protected override unsafe void DeleteInstance(){var NativeInstance=_NativeInstance;if(0!=(nint)NativeInstance){var instance=NativeInstance;DestroyFaceInterferenceTool(instance);bpiv(instance);_NativeInstance=null;}}}
