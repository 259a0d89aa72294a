/*
 * Holds gp.Resolution as a constant.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;
using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;


namespace Occt
{
	public static class gp
	{
		/// <summary>
		/// Equals the smallest positive normal IEEE 754 double, about 2.2e-308.
		/// </summary>
		public static double Resolution => 2.2250738585072014E-308;
	}
}
