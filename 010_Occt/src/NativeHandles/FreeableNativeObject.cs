/*
 * Hands the wrapped native gp_Elips pointer to Module1.bpiv on deletion, then clears the stored
 * pointer.
 */
namespace NativeHandles;


/// <summary>
/// 定义非托管类型的基类.
/// </summary>
/// <seealso cref="NativeHandles.NativeElipsObject" />
public abstract unsafe partial class FreeableNativeObject : NativeElipsObject
{
	/// <inheritdoc />
	protected override void DeleteInstance()
	{
		gp_Elips* this_ = _NativeInstance;
		if (null != this_) {
			Module1.bpiv(this_);
			// Clearing the pointer makes any later call skip the native routine.
			_NativeInstance = null;
		}
	}
}
