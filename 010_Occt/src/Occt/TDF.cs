namespace Occt
{
using NativeHandles;

/// <summary>
/// Empty container type; it declares no members.
/// </summary>
public class TDF
{
}

} // namespace Occt
