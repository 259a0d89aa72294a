using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
}
