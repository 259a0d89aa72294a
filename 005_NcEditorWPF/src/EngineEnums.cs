namespace NcEditorWPF
{
    /// <summary>
    /// The engine's system state as "GetSystemState" answers it: 0 when idle, and 1, the value of
    /// Message.SystemState.LOCK, while it is busy.
    /// </summary>
    public enum NcSystemState
    {
        Idel = 0,
        Busy = 1,
    }

    /// <summary>
    /// What ID_CLEAR_ISTEEL_BEVEL clears on an I-steel part; values assigned here.
    /// </summary>
    public enum ISteelBevelClearType
    {
        Web = 0,
        RAngle = 1,
    }

    /// <summary>
    /// Part type answered by ID_GET_CURRENT_TUBE_PART_TYPE; I_Steel is Model.PartType.TUBE_ISTEEL.
    /// </summary>
    public enum TubePartType
    {
        I_Steel = 0x2008,
    }

    /// <summary>
    /// Merge selection as the engine reads it; Auto is MergeSelectType.TailPart, where the tail
    /// range applies.
    /// </summary>
    public enum MergeType
    {
        Auto = 0,
    }

    /// <summary>
    /// Answers of the "CheckPermission" message for the five-axis licence: the request is sent as
    /// DongleError, which is PermissionState.Disable5Axis (4, as AdapterHelper.IsValid sends it),
    /// and the engine writes back 0 when it is granted.
    /// </summary>
    public enum Permission5Axis
    {
        Yse = 0,
        DongleError = 4,
    }

    /// <summary>
    /// Message keys sent by name to the engine.
    /// </summary>
    public static class SMsg
    {
        public const string CheckPermission = "CheckPermission";
    }

    /// <summary>
    /// Licence kinds of an account: 0 none, 2 trial (AccountManagerDialog shows the trial for 2).
    /// </summary>
    public enum NcEditorLockAuthrizeType
    {
        NoAuthrize = 0,
        TrialAuthrize = 2,
    }

    /// <summary>
    /// Slots of the engine's authentication store (SetAuthParam/GetAuthParam).
    /// </summary>
    public enum NcEditorLockType
    {
        Auth1026 = 1026,
    }

    /// <summary>
    /// Styles of the 2D tube editing window, one ribbon each (Tube2DEditRiibonConvert); values
    /// assigned here in that order.
    /// </summary>
    public enum WiseEnumsTubePartStyles
    {
        eEditPart = 0,
        eCamEdit,
        eNearEdit,
        eCommonFunc,
        eNormalTruncate,
        eTransTruncate,
        eTransRotateTruncate,
        eToolPath,
        eDrawTruncate,
    }
}
