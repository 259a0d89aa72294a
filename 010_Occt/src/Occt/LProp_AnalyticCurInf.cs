using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
    public partial class LProp_AnalyticCurInf : AnalyticCurInfNativeHandle 
    {
    }
}
