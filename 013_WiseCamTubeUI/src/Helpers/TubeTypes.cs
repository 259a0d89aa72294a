namespace WiseCamTubeUI.Helpers
{
    /// <summary>
    /// Failed (-1) and Unknown (0) are distinct: one marks a failed recognition, the other an
    /// unclassified profile.
    /// </summary>
    internal enum TubeTypes : int
    {
        Failed = -1,
        Unknown = 0,
        Circle = 1,
        Rectangle = 2,
        Oval = 3,
        Waist = 4,
        /// <summary>
        /// 角钢
        /// </summary>
        Angle = 5,
        /// <summary>
        /// 槽钢
        /// </summary>
        Channel = 6,
        /// <summary>
        /// 工字钢
        /// </summary>
        ISteel = 7,
        /// <summary>
        /// T Steel
        /// </summary>
        TSteel = 8,
        /// <summary>
        /// China standard C Steel
        /// </summary>
        CSteel = 9,
    }
}
