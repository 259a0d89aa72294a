namespace Occt
{
    /// <summary>
    /// The kinds of visible or hidden edge an HLR result is asked for, as OCCT's
    /// HLRBRep_TypeOfResultingEdge names them.
    /// </summary>
    public enum HlrEdgeTypes
    {
        Undefined,
        IsoLine,
        OutLine,
        Rg1Line,
        RgNLine,
        Sharp,
    }
}
