using System;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Computes the draft angle of a face relative to a direction.
	/// </summary>
	public class Draft
	{
        /// <summary>
        /// A null face throws before the native call.
        /// </summary>
        public static unsafe double Angle(TopoDS_Face F, gp_Dir Direction)
        {
            var __nativeDirection = Module1._ToCPP(Direction);
            return Module1.bvac(F == null ? throw new System.NullReferenceException() : F.NativeInstance, __nativeDirection);
        }
    }
}
