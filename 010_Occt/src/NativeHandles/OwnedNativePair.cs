/*
 * Supplies native cleanup for pair wrappers: DeleteInstance passes a non-null pointer to
 * Module1.bpiv, then clears it so a repeated call does nothing.
 */
namespace NativeHandles
{
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;



/// <summary>
/// Description of OwnedNativePair.
/// </summary>
public abstract partial class OwnedNativePair : NativePairBase
{


    protected override unsafe void DeleteInstance()
    {
        global::BOPDS_Pair* NativeInstancePtr = _NativeInstance;
		if (! (null == NativeInstancePtr))
		{
			Module1.bpiv( (void*)NativeInstancePtr );
			_NativeInstance = null;
		}
    }


	
	
}
}
