/*
 * Declares an empty Geom2dAdaptor class with only a parameterless constructor.
 */
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public class Geom2dAdaptor
	{
		public Geom2dAdaptor()
		{
		}
	}
}
