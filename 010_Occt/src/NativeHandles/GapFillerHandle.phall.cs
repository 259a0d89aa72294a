/*
 * Frees the wrapped gap filler by passing a nonzero pointer to DeleteGapFiller with a second
 * argument of 1, then clearing it.
 */
namespace NativeHandles;

using System;
using global::System.Runtime.InteropServices;

public abstract partial class GapFillerHandle: GapFillerHandleBase{
protected override unsafe void DeleteInstance(){var NativeInstance=_NativeInstance;if(0!=(nint)NativeInstance){var instance=NativeInstance;DeleteGapFiller(instance,1);_NativeInstance=null;}}}
