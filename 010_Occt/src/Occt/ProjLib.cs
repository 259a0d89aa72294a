using System.Xml.Serialization;

namespace Occt
{
    // Occt::ProjLib
    public unsafe class ProjLib
    {
    }
}
