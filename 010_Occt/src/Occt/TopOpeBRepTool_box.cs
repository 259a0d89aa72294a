/*
 * Declares TopOpeBRepTool_box in Occt as an empty class with no members.
 */
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;

namespace Occt {
		public unsafe class TopOpeBRepTool_box
		{
		}
}
