/*
 * Static helper whose Dump forwards to the polygon's own Dump, so a null polygon throws
 * NullReferenceException from that call.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

#pragma warning disable 1591

namespace Occt
{
    /// <summary>
    /// 供外部调用的C#类
    /// </summary>
    public sealed class IntCurveSurface_ThePolygonToolOfHInter
    {
        public static void Dump (IntCurveSurface_ThePolygonOfHInter thePolygon) 
        {
             thePolygon.Dump();
        }
    }
} //namespace Occt
