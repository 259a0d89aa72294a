/*
 * Bridges native geometry handles and managed Occt wrappers, and fills many independent sets of
 * π-based constants held in static fields of Module1. The _ToNET overloads read the first 32-bit
 * word of a native handle as the object address. A zero word becomes a managed null; any other
 * value is cast to the matching native geometry type and passed to that wrapper's DownCast. Each
 * numbered constant set has four initializers, and the TwoPi, HalfPi and QuarterPi ones read that
 * set's Pi field, so the set's Pi initializer must run first. Every FreeAddress variant hands its
 * address straight to bpiv, and the remaining helpers resize raw arrays, zero a point buffer or
 * turn a managed wrapper back into a native pointer.
 */
using System;
using Occt;

internal partial class Module1
{
    /// <summary>
    /// Math.Atan(1.0) is π/4, so multiplying by 4 gives π ≈ 3.141592653589793. The value is
    /// computed at run time from the library arctangent rather than written as a literal.
    /// </summary>
    internal static void InitPi()
    {
        Pi = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// Reads Pi, so it yields 2π ≈ 6.283185307179586 only once InitPi has run. Called earlier, it
    /// doubles whatever Pi holds at that moment.
    /// </summary>
    internal static void InitTwoPi()
    {
        // Multiplying a double by 2.0, 0.5 or 0.25 only shifts its binary exponent. Every derived
        // constant in this class is therefore an exact power-of-two multiple of its set's stored
        // Pi, with no extra rounding.
        TwoPi = Pi * 2.0;
    }

    /// <summary>
    /// Gives π/2 ≈ 1.5707963267948966 from the stored Pi. It carries the same ordering requirement
    /// as InitTwoPi.
    /// </summary>
    internal static void InitHalfPi()
    {
        HalfPi = Pi * 0.5;
    }

    /// <summary>
    /// Gives π/4 ≈ 0.7853981633974483. Because ×4 and then ×0.25 are both exact scalings, QuarterPi
    /// ends up bit-for-bit equal to Math.Atan(1.0).
    /// </summary>
    internal static void InitQuarterPi()
    {
        QuarterPi = Pi * 0.25;
    }

    /// <summary>
    /// Turns a native 2d trimmed-curve handle into its managed wrapper. It returns null for an
    /// empty handle and otherwise returns whatever DownCast yields for the stored address.
    /// </summary>
    internal static unsafe Occt.Geom2d_TrimmedCurve _ToNET(opencascade.TrimmedCurve2dHandle* val)
    {
        // Only the first 32-bit word of the handle is read. It is reinterpreted as unsigned and
        // then used as the address of the referenced native object.
        uint a = (uint)(*((int*)val));

        // A zero word marks an empty handle. It maps to a managed null, so DownCast is never
        // called with address zero.
        if (a == 0)
        {
            return null;
        }

        // The address is typed as the native Geom2d_TrimmedCurve before DownCast, which picks the
        // wrapper type for the result.
        return Occt.Geom2d_TrimmedCurve.DownCast((global::Geom2d_TrimmedCurve*)(a));
    }

    /// <summary>
    /// Passes the address through unchanged, with no null check. A null address reaches bpiv as is.
    /// </summary>
    internal static unsafe void FreeAddress(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// This second constant set writes Pi2 with the same Atan(1.0)*4 formula and does not read Pi.
    /// Sets can therefore be initialized in any order relative to one another.
    /// </summary>
    internal static void InitPiM5_2()
    {
        Pi2 = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// Depends on Pi2 rather than Pi, so InitPiM5_2 must run before it. Otherwise the doubling
    /// applies to whatever Pi2 currently holds.
    /// </summary>
    internal static void InitTwoPiM5_2()
    {
        TwoPi2 = Pi2 * 2.0;
    }

    internal static void InitHalfPiM5_2()
    {
        // Halves Pi2 exactly, giving the same π/2 ≈ 1.5707963267948966 that the first set produces
        // once both Pi fields are set.
        HalfPi2 = Pi2 * 0.5;
    }

    internal static void InitQuarterPiM5_2()
    {
        // Quarters Pi2. As in the first set, the result equals Math.Atan(1.0) once InitPiM5_2 has
        // run.
        QuarterPi2 = Pi2 * 0.25;
    }

    /// <summary>
    /// Has the same body as FreeAddress. The numbered FreeAddress variants differ only in name, so
    /// each one's behavior is exactly that of bpiv on the given address.
    /// </summary>
    internal static unsafe void FreeAddress2(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPiM5_3()
    {
        // Third set, built on Pi3 in the same way. The M5_ suffix appears on sets two and three
        // only.
        Pi3 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiM5_3()
    {
        // Reads Pi3, so InitPiM5_3 has to come first.
        TwoPi3 = Pi3 * 2.0;
    }

    internal static void InitHalfPiM5_3()
    {
        HalfPi3 = Pi3 * 0.5;
    }

    internal static void InitQuarterPiM5_3()
    {
        QuarterPi3 = Pi3 * 0.25;
    }

    internal static unsafe void FreeAddress3(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// From here the names drop the M5_ suffix and simply append the set number. The pattern is
    /// unchanged: Pi4 comes from Atan, and TwoPi4, HalfPi4 and QuarterPi4 are scaled from Pi4.
    /// </summary>
    internal static void InitPi4()
    {
        Pi4 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi4()
    {
        // Doubles Pi4, giving 6.283185307179586 once InitPi4 has set it.
        TwoPi4 = Pi4 * 2.0;
    }

    internal static void InitHalfPi4()
    {
        HalfPi4 = Pi4 * 0.5;
    }

    internal static void InitQuarterPi4()
    {
        QuarterPi4 = Pi4 * 0.25;
    }

    internal static unsafe void FreeAddress4(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Sits directly after FreeAddress4 with no constant set between them. FreeAddress numbers and
    /// Pi set numbers do not advance together.
    /// </summary>
    internal static unsafe void FreeAddress5(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Fifth set, built on Pi5 in the same way. Its three dependants below read only Pi5.
    /// </summary>
    internal static void InitPi5()
    {
        Pi5 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi5()
    {
        TwoPi5 = Pi5 * 2.0;
    }

    internal static void InitHalfPi5()
    {
        HalfPi5 = Pi5 * 0.5;
    }

    internal static void InitQuarterPi5()
    {
        QuarterPi5 = Pi5 * 0.25;
    }

    /// <summary>
    /// This overload is selected by the circle handle pointer type. It yields a Geom2d_Circle
    /// wrapper, or null when the handle's first word is zero.
    /// </summary>
    internal static unsafe Occt.Geom2d_Circle _ToNET(opencascade.Circle2dHandle* val)
    {
        // Reads the same first-word address layout as the trimmed-curve handle. The overloads
        // therefore differ only in the native type passed to DownCast.
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        // The address is cast to the native Geom2d_Circle, so the circle wrapper's DownCast
        // decides what managed object comes back.
        return Occt.Geom2d_Circle.DownCast((global::Geom2d_Circle*)(a));
    }

    internal static unsafe void FreeAddress6(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi6()
    {
        Pi6 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi6()
    {
        TwoPi6 = Pi6 * 2.0;
    }

    internal static void InitHalfPi6()
    {
        HalfPi6 = Pi6 * 0.5;
    }

    internal static void InitQuarterPi6()
    {
        QuarterPi6 = Pi6 * 0.25;
    }

    /// <summary>
    /// Converts a 2d ellipse handle in the same way. A zero first word gives null instead of a
    /// wrapper.
    /// </summary>
    internal static unsafe Occt.Geom2d_Ellipse _ToNET(opencascade.Ellipse2dHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        // Cast to the native Geom2d_Ellipse before Occt.Geom2d_Ellipse.DownCast builds the result.
        return Occt.Geom2d_Ellipse.DownCast((global::Geom2d_Ellipse*)(a));
    }

    internal static unsafe void FreeAddress7(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi7()
    {
        Pi7 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi7()
    {
        TwoPi7 = Pi7 * 2.0;
    }

    internal static void InitHalfPi7()
    {
        HalfPi7 = Pi7 * 0.5;
    }

    internal static void InitQuarterPi7()
    {
        QuarterPi7 = Pi7 * 0.25;
    }

    /// <summary>
    /// Hyperbola variant of the handle conversion, with the same zero-means-null rule.
    /// </summary>
    internal static unsafe Occt.Geom2d_Hyperbola _ToNET(opencascade.Hyperbola2dHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom2d_Hyperbola.DownCast((global::Geom2d_Hyperbola*)(a));
    }

    internal static unsafe void FreeAddress8(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi8()
    {
        Pi8 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi8()
    {
        TwoPi8 = Pi8 * 2.0;
    }

    internal static void InitHalfPi8()
    {
        HalfPi8 = Pi8 * 0.5;
    }

    internal static void InitQuarterPi8()
    {
        QuarterPi8 = Pi8 * 0.25;
    }

    /// <summary>
    /// Line variant of the handle conversion. The overload is chosen from the Line2dHandle pointer
    /// type at compile time.
    /// </summary>
    internal static unsafe Occt.Geom2d_Line _ToNET(opencascade.Line2dHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom2d_Line.DownCast((global::Geom2d_Line*)(a));
    }

    /// <summary>
    /// Hands the handle to ReleaseLine2dHandle. The pointer variable itself is left as it is, so
    /// callers must not pass the same handle through _ToNET afterwards expecting it to be live.
    /// </summary>
    internal static unsafe void DestroyLine2dHandle(opencascade.Line2dHandle* a)
    {
        ReleaseLine2dHandle(a);
    }

    internal static unsafe void FreeAddress9(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi9()
    {
        Pi9 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi9()
    {
        TwoPi9 = Pi9 * 2.0;
    }

    internal static void InitHalfPi9()
    {
        HalfPi9 = Pi9 * 0.5;
    }

    internal static void InitQuarterPi9()
    {
        QuarterPi9 = Pi9 * 0.25;
    }

    /// <summary>
    /// Hands a generic 2d geometry handle to ReleaseGeometry2dHandle, which does the work.
    /// </summary>
    internal static unsafe void DestroyGeometry2dHandle(opencascade.Geometry2dHandle* a)
    {
        ReleaseGeometry2dHandle(a);
    }

    internal static unsafe void FreeAddress10(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi10()
    {
        Pi10 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi10()
    {
        TwoPi10 = Pi10 * 2.0;
    }

    internal static void InitHalfPi10()
    {
        HalfPi10 = Pi10 * 0.5;
    }

    internal static void InitQuarterPi10()
    {
        QuarterPi10 = Pi10 * 0.25;
    }

    /// <summary>
    /// Parabola variant of the handle conversion. It returns null for a zero first word and
    /// otherwise the result of Geom2d_Parabola.DownCast.
    /// </summary>
    internal static unsafe Occt.Geom2d_Parabola _ToNET(opencascade.Parabola2dHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom2d_Parabola.DownCast((global::Geom2d_Parabola*)(a));
    }

    internal static unsafe void FreeAddress11(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi11()
    {
        // Set eleven follows the same two-step order: Pi11 from Atan first, then the scaled
        // values.
        Pi11 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi11()
    {
        TwoPi11 = Pi11 * 2.0;
    }

    internal static void InitHalfPi11()
    {
        HalfPi11 = Pi11 * 0.5;
    }

    internal static void InitQuarterPi11()
    {
        QuarterPi11 = Pi11 * 0.25;
    }

    internal static unsafe void FreeAddress12(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi12()
    {
        Pi12 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi12()
    {
        TwoPi12 = Pi12 * 2.0;
    }

    internal static void InitHalfPi12()
    {
        HalfPi12 = Pi12 * 0.5;
    }

    internal static void InitQuarterPi12()
    {
        QuarterPi12 = Pi12 * 0.25;
    }

    internal static unsafe void FreeAddress13(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi13()
    {
        Pi13 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi13()
    {
        TwoPi13 = Pi13 * 2.0;
    }

    internal static void InitHalfPi13()
    {
        HalfPi13 = Pi13 * 0.5;
    }

    internal static void InitQuarterPi13()
    {
        QuarterPi13 = Pi13 * 0.25;
    }

    internal static unsafe void FreeAddress14(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi14()
    {
        Pi14 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi14()
    {
        TwoPi14 = Pi14 * 2.0;
    }

    internal static void InitHalfPi14()
    {
        HalfPi14 = Pi14 * 0.5;
    }

    internal static void InitQuarterPi14()
    {
        QuarterPi14 = Pi14 * 0.25;
    }

    internal static unsafe void FreeAddress15(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress16(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi15()
    {
        Pi15 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi15()
    {
        TwoPi15 = Pi15 * 2.0;
    }

    internal static void InitHalfPi15()
    {
        HalfPi15 = Pi15 * 0.5;
    }

    internal static void InitQuarterPi15()
    {
        QuarterPi15 = Pi15 * 0.25;
    }

    internal static unsafe void FreeAddress17(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi16()
    {
        Pi16 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi16()
    {
        TwoPi16 = Pi16 * 2.0;
    }

    internal static void InitHalfPi16()
    {
        HalfPi16 = Pi16 * 0.5;
    }

    internal static void InitQuarterPi16()
    {
        QuarterPi16 = Pi16 * 0.25;
    }

    internal static unsafe void FreeAddress18(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress19(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi17()
    {
        Pi17 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi17()
    {
        TwoPi17 = Pi17 * 2.0;
    }

    internal static void InitHalfPi17()
    {
        HalfPi17 = Pi17 * 0.5;
    }

    internal static void InitQuarterPi17()
    {
        QuarterPi17 = Pi17 * 0.25;
    }

    internal static unsafe void FreeAddress20(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi18()
    {
        Pi18 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi18()
    {
        TwoPi18 = Pi18 * 2.0;
    }

    internal static void InitHalfPi18()
    {
        HalfPi18 = Pi18 * 0.5;
    }

    internal static void InitQuarterPi18()
    {
        QuarterPi18 = Pi18 * 0.25;
    }

    internal static unsafe void FreeAddress21(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi19()
    {
        Pi19 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi19()
    {
        TwoPi19 = Pi19 * 2.0;
    }

    internal static void InitHalfPi19()
    {
        HalfPi19 = Pi19 * 0.5;
    }

    internal static void InitQuarterPi19()
    {
        QuarterPi19 = Pi19 * 0.25;
    }

    internal static unsafe void FreeAddress22(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi20()
    {
        Pi20 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi20()
    {
        TwoPi20 = Pi20 * 2.0;
    }

    internal static void InitHalfPi20()
    {
        HalfPi20 = Pi20 * 0.5;
    }

    internal static void InitQuarterPi20()
    {
        QuarterPi20 = Pi20 * 0.25;
    }

    internal static unsafe void FreeAddress23(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress24(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi21()
    {
        Pi21 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi21()
    {
        TwoPi21 = Pi21 * 2.0;
    }

    internal static void InitHalfPi21()
    {
        HalfPi21 = Pi21 * 0.5;
    }

    internal static void InitQuarterPi21()
    {
        QuarterPi21 = Pi21 * 0.25;
    }

    internal static unsafe void FreeAddress25(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi22()
    {
        Pi22 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi22()
    {
        TwoPi22 = Pi22 * 2.0;
    }

    internal static void InitHalfPi22()
    {
        HalfPi22 = Pi22 * 0.5;
    }

    internal static void InitQuarterPi22()
    {
        QuarterPi22 = Pi22 * 0.25;
    }

    internal static unsafe void FreeAddress26(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi23()
    {
        Pi23 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi23()
    {
        TwoPi23 = Pi23 * 2.0;
    }

    internal static void InitHalfPi23()
    {
        HalfPi23 = Pi23 * 0.5;
    }

    internal static void InitQuarterPi23()
    {
        QuarterPi23 = Pi23 * 0.25;
    }

    internal static unsafe void FreeAddress27(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi24()
    {
        Pi24 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi24()
    {
        TwoPi24 = Pi24 * 2.0;
    }

    internal static void InitHalfPi24()
    {
        HalfPi24 = Pi24 * 0.5;
    }

    internal static void InitQuarterPi24()
    {
        QuarterPi24 = Pi24 * 0.25;
    }

    internal static unsafe void FreeAddress28(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi25()
    {
        Pi25 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi25()
    {
        TwoPi25 = Pi25 * 2.0;
    }

    internal static void InitHalfPi25()
    {
        HalfPi25 = Pi25 * 0.5;
    }

    internal static void InitQuarterPi25()
    {
        QuarterPi25 = Pi25 * 0.25;
    }

    internal static unsafe void FreeAddress29(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi26()
    {
        Pi26 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi26()
    {
        TwoPi26 = Pi26 * 2.0;
    }

    internal static void InitHalfPi26()
    {
        HalfPi26 = Pi26 * 0.5;
    }

    internal static void InitQuarterPi26()
    {
        QuarterPi26 = Pi26 * 0.25;
    }

    internal static unsafe void FreeAddress30(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress31(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi27()
    {
        Pi27 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi27()
    {
        TwoPi27 = Pi27 * 2.0;
    }

    internal static void InitHalfPi27()
    {
        HalfPi27 = Pi27 * 0.5;
    }

    internal static void InitQuarterPi27()
    {
        QuarterPi27 = Pi27 * 0.25;
    }

    internal static unsafe void FreeAddress32(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi28()
    {
        Pi28 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi28()
    {
        TwoPi28 = Pi28 * 2.0;
    }

    internal static void InitHalfPi28()
    {
        HalfPi28 = Pi28 * 0.5;
    }

    internal static void InitQuarterPi28()
    {
        QuarterPi28 = Pi28 * 0.25;
    }

    internal static unsafe void FreeAddress33(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi29()
    {
        Pi29 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi29()
    {
        TwoPi29 = Pi29 * 2.0;
    }

    internal static void InitHalfPi29()
    {
        HalfPi29 = Pi29 * 0.5;
    }

    internal static void InitQuarterPi29()
    {
        QuarterPi29 = Pi29 * 0.25;
    }

    internal static unsafe void FreeAddress34(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi30()
    {
        Pi30 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi30()
    {
        TwoPi30 = Pi30 * 2.0;
    }

    internal static void InitHalfPi30()
    {
        HalfPi30 = Pi30 * 0.5;
    }

    internal static void InitQuarterPi30()
    {
        QuarterPi30 = Pi30 * 0.25;
    }

    internal static unsafe void FreeAddress35(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi31()
    {
        Pi31 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi31()
    {
        TwoPi31 = Pi31 * 2.0;
    }

    internal static void InitHalfPi31()
    {
        HalfPi31 = Pi31 * 0.5;
    }

    internal static void InitQuarterPi31()
    {
        QuarterPi31 = Pi31 * 0.25;
    }

    internal static unsafe void FreeAddress36(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi32()
    {
        Pi32 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi32()
    {
        TwoPi32 = Pi32 * 2.0;
    }

    internal static void InitHalfPi32()
    {
        HalfPi32 = Pi32 * 0.5;
    }

    internal static void InitQuarterPi32()
    {
        QuarterPi32 = Pi32 * 0.25;
    }

    internal static unsafe void FreeAddress37(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi33()
    {
        Pi33 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi33()
    {
        TwoPi33 = Pi33 * 2.0;
    }

    internal static void InitHalfPi33()
    {
        HalfPi33 = Pi33 * 0.5;
    }

    internal static void InitQuarterPi33()
    {
        QuarterPi33 = Pi33 * 0.25;
    }

    internal static unsafe void FreeAddress38(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi34()
    {
        Pi34 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi34()
    {
        TwoPi34 = Pi34 * 2.0;
    }

    internal static void InitHalfPi34()
    {
        HalfPi34 = Pi34 * 0.5;
    }

    internal static void InitQuarterPi34()
    {
        QuarterPi34 = Pi34 * 0.25;
    }

    internal static unsafe void FreeAddress39(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi35()
    {
        Pi35 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi35()
    {
        TwoPi35 = Pi35 * 2.0;
    }

    internal static void InitHalfPi35()
    {
        HalfPi35 = Pi35 * 0.5;
    }

    internal static void InitQuarterPi35()
    {
        QuarterPi35 = Pi35 * 0.25;
    }

    internal static unsafe void FreeAddress40(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress41(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress42(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress43(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress44(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Sets 36 onward keep the identical layout. Each numbered Pi field is separate storage, so
    /// setting Pi36 has no effect on any other set.
    /// </summary>
    internal static void InitPi36()
    {
        Pi36 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi36()
    {
        TwoPi36 = Pi36 * 2.0;
    }

    internal static void InitHalfPi36()
    {
        HalfPi36 = Pi36 * 0.5;
    }

    internal static void InitQuarterPi36()
    {
        QuarterPi36 = Pi36 * 0.25;
    }

    internal static unsafe void FreeAddress45(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeAddress46(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi37()
    {
        Pi37 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi37()
    {
        TwoPi37 = Pi37 * 2.0;
    }

    internal static void InitHalfPi37()
    {
        HalfPi37 = Pi37 * 0.5;
    }

    internal static void InitQuarterPi37()
    {
        QuarterPi37 = Pi37 * 0.25;
    }

    /// <summary>
    /// Same first-word conversion as the 2d overloads, but for the 3d Geom_TrimmedCurve. Passing a
    /// 2d trimmed-curve handle selects the other overload instead.
    /// </summary>
    internal static unsafe Occt.Geom_TrimmedCurve _ToNET(opencascade.TrimmedCurveHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        // The address is typed as the 3d native trimmed curve, so the 3d wrapper's DownCast
        // produces the result.
        return Occt.Geom_TrimmedCurve.DownCast((global::Geom_TrimmedCurve*)(a));
    }

    internal static unsafe void FreeAddress47(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi38()
    {
        Pi38 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi38()
    {
        TwoPi38 = Pi38 * 2.0;
    }

    internal static void InitHalfPi38()
    {
        HalfPi38 = Pi38 * 0.5;
    }

    internal static void InitQuarterPi38()
    {
        QuarterPi38 = Pi38 * 0.25;
    }

    internal static unsafe void FreeAddress48(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi39()
    {
        Pi39 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi39()
    {
        TwoPi39 = Pi39 * 2.0;
    }

    internal static void InitHalfPi39()
    {
        HalfPi39 = Pi39 * 0.5;
    }

    internal static void InitQuarterPi39()
    {
        QuarterPi39 = Pi39 * 0.25;
    }

    internal static unsafe void FreeAddress49(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi40()
    {
        Pi40 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi40()
    {
        TwoPi40 = Pi40 * 2.0;
    }

    internal static void InitHalfPi40()
    {
        HalfPi40 = Pi40 * 0.5;
    }

    internal static void InitQuarterPi40()
    {
        QuarterPi40 = Pi40 * 0.25;
    }

    internal static unsafe void FreeAddress50(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi41()
    {
        Pi41 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi41()
    {
        TwoPi41 = Pi41 * 2.0;
    }

    internal static void InitHalfPi41()
    {
        HalfPi41 = Pi41 * 0.5;
    }

    internal static void InitQuarterPi41()
    {
        QuarterPi41 = Pi41 * 0.25;
    }

    internal static unsafe void FreeAddress51(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi42()
    {
        Pi42 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi42()
    {
        TwoPi42 = Pi42 * 2.0;
    }

    internal static void InitHalfPi42()
    {
        HalfPi42 = Pi42 * 0.5;
    }

    internal static void InitQuarterPi42()
    {
        QuarterPi42 = Pi42 * 0.25;
    }

    /// <summary>
    /// Converts a conical-surface handle. It returns null when the first word is zero and otherwise
    /// the result of Geom_ConicalSurface.DownCast.
    /// </summary>
    internal static unsafe Occt.Geom_ConicalSurface _ToNET(opencascade.ConicalSurfaceHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom_ConicalSurface.DownCast((global::Geom_ConicalSurface*)(a));
    }

    internal static unsafe void FreeAddress52(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi43()
    {
        Pi43 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi43()
    {
        TwoPi43 = Pi43 * 2.0;
    }

    internal static void InitHalfPi43()
    {
        HalfPi43 = Pi43 * 0.5;
    }

    internal static void InitQuarterPi43()
    {
        QuarterPi43 = Pi43 * 0.25;
    }

    /// <summary>
    /// Cylindrical-surface variant of the same conversion, with the same zero-means-null rule.
    /// </summary>
    internal static unsafe Occt.Geom_CylindricalSurface _ToNET(opencascade.CylindricalSurfaceHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom_CylindricalSurface.DownCast((global::Geom_CylindricalSurface*)(a));
    }

    internal static unsafe void FreeAddress53(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi44()
    {
        Pi44 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi44()
    {
        TwoPi44 = Pi44 * 2.0;
    }

    internal static void InitHalfPi44()
    {
        HalfPi44 = Pi44 * 0.5;
    }

    internal static void InitQuarterPi44()
    {
        QuarterPi44 = Pi44 * 0.25;
    }

    /// <summary>
    /// Converts a 3d ellipse handle. It is distinct from the 2d ellipse overload only through the
    /// EllipseHandle parameter type.
    /// </summary>
    internal static unsafe Occt.Geom_Ellipse _ToNET(opencascade.EllipseHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom_Ellipse.DownCast((global::Geom_Ellipse*)(a));
    }

    internal static unsafe void FreeAddress54(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi45()
    {
        Pi45 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi45()
    {
        TwoPi45 = Pi45 * 2.0;
    }

    internal static void InitHalfPi45()
    {
        HalfPi45 = Pi45 * 0.5;
    }

    internal static void InitQuarterPi45()
    {
        QuarterPi45 = Pi45 * 0.25;
    }

    /// <summary>
    /// 3d hyperbola handle conversion. A zero first word yields null.
    /// </summary>
    internal static unsafe Occt.Geom_Hyperbola _ToNET(opencascade.HyperbolaHandle* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        return Occt.Geom_Hyperbola.DownCast((global::Geom_Hyperbola*)(a));
    }

    internal static unsafe void FreeAddress55(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi46()
    {
        Pi46 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi46()
    {
        TwoPi46 = Pi46 * 2.0;
    }

    internal static void InitHalfPi46()
    {
        HalfPi46 = Pi46 * 0.5;
    }

    internal static void InitQuarterPi46()
    {
        QuarterPi46 = Pi46 * 0.25;
    }

    internal static unsafe void FreeAddress56(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi47()
    {
        Pi47 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi47()
    {
        TwoPi47 = Pi47 * 2.0;
    }

    internal static void InitHalfPi47()
    {
        HalfPi47 = Pi47 * 0.5;
    }

    internal static void InitQuarterPi47()
    {
        QuarterPi47 = Pi47 * 0.25;
    }

    internal static unsafe void FreeAddress57(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi48()
    {
        Pi48 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi48()
    {
        TwoPi48 = Pi48 * 2.0;
    }

    internal static void InitHalfPi48()
    {
        HalfPi48 = Pi48 * 0.5;
    }

    internal static void InitQuarterPi48()
    {
        QuarterPi48 = Pi48 * 0.25;
    }

    internal static unsafe void FreeAddress58(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi49()
    {
        Pi49 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi49()
    {
        TwoPi49 = Pi49 * 2.0;
    }

    internal static void InitHalfPi49()
    {
        HalfPi49 = Pi49 * 0.5;
    }

    internal static void InitQuarterPi49()
    {
        QuarterPi49 = Pi49 * 0.25;
    }

    internal static unsafe void FreeAddress59(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi50()
    {
        Pi50 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi50()
    {
        TwoPi50 = Pi50 * 2.0;
    }

    internal static void InitHalfPi50()
    {
        HalfPi50 = Pi50 * 0.5;
    }

    internal static void InitQuarterPi50()
    {
        QuarterPi50 = Pi50 * 0.25;
    }

    internal static unsafe void FreeAddress60(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi51()
    {
        Pi51 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi51()
    {
        TwoPi51 = Pi51 * 2.0;
    }

    internal static void InitHalfPi51()
    {
        HalfPi51 = Pi51 * 0.5;
    }

    internal static void InitQuarterPi51()
    {
        QuarterPi51 = Pi51 * 0.25;
    }

    internal static unsafe void FreeAddress61(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi52()
    {
        Pi52 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi52()
    {
        TwoPi52 = Pi52 * 2.0;
    }

    internal static void InitHalfPi52()
    {
        HalfPi52 = Pi52 * 0.5;
    }

    internal static void InitQuarterPi52()
    {
        QuarterPi52 = Pi52 * 0.25;
    }

    internal static unsafe void FreeAddress62(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi53()
    {
        Pi53 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi53()
    {
        TwoPi53 = Pi53 * 2.0;
    }

    internal static void InitHalfPi53()
    {
        HalfPi53 = Pi53 * 0.5;
    }

    internal static void InitQuarterPi53()
    {
        QuarterPi53 = Pi53 * 0.25;
    }

    /// <summary>
    /// Takes a NativeComponent handle and treats its first word as the address of a
    /// Geom_RectangularTrimmedSurface. The parameter type alone does not restrict which object sits
    /// there; DownCast determines the wrapper returned.
    /// </summary>
    internal static unsafe Occt.Geom_RectangularTrimmedSurface _ToNET(opencascade.NativeComponent* val)
    {
        uint a = (uint)(*((int*)val));

        if (a == 0)
        {
            return null;
        }

        // Casting to the native rectangular trimmed surface before DownCast ties the result to
        // that wrapper type.
        return Occt.Geom_RectangularTrimmedSurface.DownCast((global::Geom_RectangularTrimmedSurface*)(a));
    }

    internal static unsafe void FreeAddress63(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi54()
    {
        Pi54 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi54()
    {
        TwoPi54 = Pi54 * 2.0;
    }

    internal static void InitHalfPi54()
    {
        HalfPi54 = Pi54 * 0.5;
    }

    internal static void InitQuarterPi54()
    {
        QuarterPi54 = Pi54 * 0.25;
    }

    internal static void InitPi55()
    {
        Pi55 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi55()
    {
        TwoPi55 = Pi55 * 2.0;
    }

    internal static void InitHalfPi55()
    {
        HalfPi55 = Pi55 * 0.5;
    }

    internal static void InitQuarterPi55()
    {
        QuarterPi55 = Pi55 * 0.25;
    }

    /// <summary>
    /// Unlike the _ToNET overloads, this returns the raw native pointer without a zero check. An
    /// empty handle therefore gives a null Geom2d_Curve pointer rather than a managed null.
    /// </summary>
    internal static unsafe Geom2d_Curve* GetCurve2dHandle(opencascade.Curve2dHandle* a)
    {
        // The first 32-bit word is read as a signed int and converted directly to the curve
        // pointer.
        return (Geom2d_Curve*)*((int*)a);
    }

    /// <summary>
    /// The U1 attribute fixes the bool return as a single byte when this result crosses to native
    /// code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullHandle(opencascade.Curve2dHandle* a)
    {
        // Tests the same first word that GetCurve2dHandle and the _ToNET overloads read. A true
        // result means GetCurve2dHandle would return a null pointer for this handle.
        return *((int*)a) == 0;
    }

    internal static void InitPi56()
    {
        // Pi56 begins another independent set. InitTwoPi56, InitHalfPi56 and InitQuarterPi56 read
        // only this field.
        Pi56 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi56()
    {
        TwoPi56 = Pi56 * 2.0;
    }

    internal static void InitHalfPi56()
    {
        HalfPi56 = Pi56 * 0.5;
    }

    internal static void InitQuarterPi56()
    {
        QuarterPi56 = Pi56 * 0.25;
    }

    internal static unsafe void FreeAddress64(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi57()
    {
        Pi57 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi57()
    {
        TwoPi57 = Pi57 * 2.0;
    }

    internal static void InitHalfPi57()
    {
        HalfPi57 = Pi57 * 0.5;
    }

    internal static void InitQuarterPi57()
    {
        QuarterPi57 = Pi57 * 0.25;
    }

    internal static unsafe void FreeAddress65(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi58()
    {
        Pi58 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi58()
    {
        TwoPi58 = Pi58 * 2.0;
    }

    internal static void InitHalfPi58()
    {
        HalfPi58 = Pi58 * 0.5;
    }

    internal static void InitQuarterPi58()
    {
        QuarterPi58 = Pi58 * 0.25;
    }

    internal static unsafe void FreeAddress66(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe opencascade.StandardTypeHandle* CreatePnt2dArrayHandle(TColgp_HArray1OfPnt2d* a)
    {
        return NewPnt2dArrayHandle();
    }

    internal static unsafe void FreeAddress67(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe opencascade.StandardTypeHandle* CreateBooleanArrayHandle(TColStd_HArray1OfBoolean* a)
    {
        return NewBooleanArrayHandle();
    }

    internal static unsafe void FreeAddress68(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi59()
    {
        Pi59 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi59()
    {
        TwoPi59 = Pi59 * 2.0;
    }

    internal static void InitHalfPi59()
    {
        HalfPi59 = Pi59 * 0.5;
    }

    internal static void InitQuarterPi59()
    {
        QuarterPi59 = Pi59 * 0.25;
    }

    /// <summary>
    /// Hands the 3d curve handle to ReleaseCurveHandle, mirroring DestroyLine2dHandle for 2d lines.
    /// </summary>
    internal static unsafe void DestroyCurveHandle(opencascade.CurveHandle* a)
    {
        ReleaseCurveHandle(a);
    }

    /// <summary>
    /// theSize is passed through as the byte count, matching one byte per C# bool. For example, 10
    /// flags request 10 bytes. The block returned by ReallocMemory is cast back to bool*.
    /// </summary>
    internal static unsafe bool* ReallocBoolArray(BoolArrayAllocator* a, bool* thePnt, uint theSize)
    {
        return (bool*)ReallocMemory(thePnt, theSize);
    }

    /// <summary>
    /// Scales the element count by 16 bytes per gp_Vec2d, the same stride ZeroPointBuffer uses for
    /// two doubles per element. For example, 5 vectors request 80 bytes. The uint product wraps for
    /// theSize of 268,435,456 or more unless arithmetic is checked.
    /// </summary>
    internal static unsafe gp_Vec2d* ReallocVec2dArray(Vec2dArrayAllocator* a, gp_Vec2d* thePnt, uint theSize)
    {
        return (gp_Vec2d*)ReallocMemory(thePnt, theSize * 16);
    }

    internal static unsafe void InitBoolRange(Buffer* a, bool* theWhat, uint theFrom, uint theTo)
    {
    }

    internal static unsafe void DestroyBuffer(Buffer* a, uint theFrom, uint theTo)
    {
    }

    internal static unsafe void DestroyBuffer(Buffer* a)
    {
    }

    internal static unsafe void InitVec2dRange(NativeCollectionData* a, gp_Vec2d* theWhat, uint theFrom, uint theTo)
    {
    }

    /// <summary>
    /// Reads an element count as a 32-bit int at byte offset 8 of the collection, and a 32-bit data
    /// pointer at offset 12. It then writes 0.0 into both doubles of every 16-byte element.
    /// </summary>
    unsafe internal static void ZeroPointBuffer(NativeCollectionData* a)
    {
        // num is the element index and runs from 0 up to, but not including, the stored count.
        uint num = 0u;
        // Viewing the collection as bytes lets the fixed offsets 8 and 12 address its count and
        // data pointer directly.
        byte* data = (byte*)a;

        // This guard skips the loop when the count is zero, so an empty collection never
        // dereferences its data pointer.
        if (num < (uint)*(int*)(data + 8))
        {
            int num2;
            do
            {
                // Element i starts 16*i bytes into the data. With a count of 3, the writes land at
                // offsets 0, 8, 16, 24, 32 and 40 from the data pointer.
                num2 = (int)num * 16;
                *(double*)(*(int*)(data + 12) + num2) = 0.0;

                *(double*)(*(int*)(data + 12) + num2 + 8) = 0.0;
                // The count is re-read from the collection on every pass rather than cached, so
                // the loop bound always reflects the stored value.
                num++;
            }
            while (num < (uint)*(int*)(data + 8));
        }
    }

    /// <summary>
    /// Another pass-through to bpiv, placed between the buffer helpers and set sixty.
    /// </summary>
    internal static unsafe void FreeAddress69(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi60()
    {
        // Set sixty computes Pi60 from Atan in the same way as every earlier set.
        Pi60 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi60()
    {
        TwoPi60 = Pi60 * 2.0;
    }

    internal static void InitHalfPi60()
    {
        HalfPi60 = Pi60 * 0.5;
    }

    internal static void InitQuarterPi60()
    {
        QuarterPi60 = Pi60 * 0.25;
    }

    internal static unsafe void FreeAddress70(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static void InitPi61()
    {
        Pi61 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi61()
    {
        TwoPi61 = Pi61 * 2.0;
    }

    internal static void InitHalfPi61()
    {
        HalfPi61 = Pi61 * 0.5;
    }

    internal static void InitQuarterPi61()
    {
        QuarterPi61 = Pi61 * 0.25;
    }

    internal static void InitPi62()
    {
        // Pi62 is the last set here. Its three dependants below again require InitPi62 to run
        // first.
        Pi62 = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPi62()
    {
        TwoPi62 = Pi62 * 2.0;
    }

    internal static void InitHalfPi62()
    {
        HalfPi62 = Pi62 * 0.5;
    }

    internal static void InitQuarterPi62()
    {
        QuarterPi62 = Pi62 * 0.25;
    }

    /// <summary>
    /// Maps a managed B-spline wrapper back to its native pointer. Null maps to a null pointer;
    /// otherwise the pointer comes from the wrapper's Transient value.
    /// </summary>
    internal static unsafe Geom2d_BSplineCurve* ToCppBSplineCurve2d(Occt.Geom2d_BSplineCurve val)
    {
        // ReferenceEquals tests for null by reference, so any overloaded equality operator on the
        // wrapper type plays no part in the check.
        if (object.ReferenceEquals((object)val, null))
            return (Geom2d_BSplineCurve*)0;
        // Transient is converted through IntPtr and ToPointer into the typed native
        // Geom2d_BSplineCurve pointer. No DownCast is involved in this direction.
        return (Geom2d_BSplineCurve*)((IntPtr)val.Transient).ToPointer();
    }

    internal static unsafe void FreeAddress71(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe opencascade.StandardTypeHandle* CreateBSplineCurve2dArrayHandle(TColGeom2d_HArray1OfBSplineCurve* a)
    {
        return NewBSplineCurve2dArrayHandle();
    }

    /// <summary>
    /// The last FreeAddress variant. Like every other one, it forwards the address to bpiv without
    /// inspecting it.
    /// </summary>
    internal static unsafe void FreeAddress72(void* theAddress)
    {
        bpiv(theAddress);
    }
}
