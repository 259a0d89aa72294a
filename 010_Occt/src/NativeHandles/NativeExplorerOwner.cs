/*
 * Gives Explorer wrappers their native release step. DeleteInstance hands a non-null pointer to
 * Module1.DestroyDumperData and then to Module1.bpiv, then zeroes the field so that IsDisposed
 * turns true.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe partial class NativeExplorerOwner: NativeExplorerBase
	{
		protected override void DeleteInstance()
		{
			var ptr = _NativeInstance;
			if (ptr != (TopOpeBRepDS_Explorer*)0)
			{
				{
					var nativePtr = (opencascade.NativeDumperData*)ptr;
					Module1.DestroyDumperData(nativePtr);
				}
				{
					var nativePtr = (void*)ptr;
					Module1.bpiv(nativePtr);
				}
				
				_NativeInstance = (TopOpeBRepDS_Explorer*)0;
			}
		}
	}
}
