/*
 * Four-byte native value with a move helper and a destroy hook. TransferFrom copies source into a
 * non-null target, then zeroes source so only target keeps it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace opencascade
{
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct NativeValue
	{
		[SpecialName]
		public static unsafe void TransferFrom(NativeValue* target, NativeValue* source)
		{
			if (target != null)
			{
				*(int*) target = *(int*) source;
				*(int*) source = 0;
			}
		}

		[SpecialName]
		public static unsafe void Destroy(NativeValue* value)
		{
			Module1.asxi(value);
		}
	}
}
