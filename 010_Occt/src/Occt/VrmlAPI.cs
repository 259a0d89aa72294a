namespace Occt
{
/// <summary>
/// This package provides classes and utilities to contain the VrmlAPI and VrmlCAFAPI .
/// </summary>
	public class VrmlAPI
	{


	}
}
