namespace Occt
{

/// <summary>
///  Provides functions for projecting a curve on a surface
/// </summary>
public sealed class GeomProjLib
{
}


}
