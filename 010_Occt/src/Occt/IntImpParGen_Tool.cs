/*
 * Declares a sealed class with only a public parameterless constructor.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public sealed class IntImpParGen_Tool
    {
        public IntImpParGen_Tool()
        {
        }
    }

}
