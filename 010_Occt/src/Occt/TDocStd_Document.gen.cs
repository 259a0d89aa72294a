/*
 * Declares TDocStd as an empty public class with no members.
 */
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public class TDocStd
    {
    }
}
