/*
 * Offers static shape-validity checks that forward to native BRepAlgo routines. The list-based
 * IsValid overloads fill in missing arguments, with closedSolid defaulting to false and GeomCtrl
 * defaulting to true, so the two- and three-argument forms are shorthand for the four-argument
 * one. The single-shape overloads check one shape on its own.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public class BRepAlgo
    {
		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsValid(TopTools_ListOfShape theArgs, TopoDS_Shape theResult)
        {
		    // The result shape is converted before theArgs is checked, so a null list still
		    // throws, just after this conversion.
		    var __arg1 = Module1._ToCPP(theResult);
		    if (object.ReferenceEquals(theArgs, null))
		    {
		        throw new global::System.NullReferenceException();
		    }
		    // Forwards closedSolid as false and GeomCtrl as true.
		    var __ret = Module1.BRepAlgoIsValid(theArgs.NativeInstance , __arg1  , false , true);
		    return __ret;
        }

		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsValid(TopTools_ListOfShape theArgs, TopoDS_Shape theResult, [MarshalAs(UnmanagedType.U1)] bool closedSolid)
        {
		    var __arg1 = Module1._ToCPP(theResult);
		    if (object.ReferenceEquals(theArgs, null))
		    {
		        throw new global::System.NullReferenceException();
		    }
		    // GeomCtrl is fixed at true here.
		    var __ret = Module1.BRepAlgoIsValid(theArgs.NativeInstance , __arg1  , closedSolid , true);
		    return __ret;
        }

		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsValid(TopTools_ListOfShape theArgs, TopoDS_Shape theResult, [MarshalAs(UnmanagedType.U1)] bool closedSolid, [MarshalAs(UnmanagedType.U1)] bool GeomCtrl)
        {
		    var __arg1 = Module1._ToCPP(theResult);
		    if (object.ReferenceEquals(theArgs, null))
		    {
		        throw new global::System.NullReferenceException();
		    }
		    var __ret = Module1.BRepAlgoIsValid(theArgs.NativeInstance , __arg1  , closedSolid , GeomCtrl);
		    return __ret;
        }

		/// <summary>
		/// Checks one shape on its own by calling the single-argument native routine.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsValid(TopoDS_Shape S)
        {
		    var __arg0 = Module1._ToCPP(S);
		    var __ret = Module1.BRepAlgoIsValid(__arg0);
		    return __ret;
        }

		/// <summary>
		/// Forwards to the native topological validity check for one shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsTopologicallyValid(TopoDS_Shape S)
        {
		    var __arg0 = Module1._ToCPP(S);
		    var __ret = Module1.BRepAlgoIsTopologicallyValid(__arg0);
		    return __ret;
        }

    }

}
