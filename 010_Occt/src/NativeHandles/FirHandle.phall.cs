/*
 * Frees the wrapped FIR object: a nonzero pointer is cast, destroyed through DestroyDumperData,
 * passed to bpiv, then cleared.
 */
namespace NativeHandles;

using System;
using global::System.Runtime.InteropServices;

public abstract partial class FirHandle: FirHandleBase{
protected override unsafe void DeleteInstance(){var NativeInstance=_NativeInstance;if(0!=(nint)NativeInstance){var instance=NativeInstance;DestroyDumperData((opencascade.NativeDumperData*)instance);bpiv(instance);_NativeInstance=null;}}}
