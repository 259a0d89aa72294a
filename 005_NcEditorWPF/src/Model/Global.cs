/*
 * Shared model enums for message levels, units, zones, edges, crafting ranges, sorting,
 * micro-connect modes, tube part types, lead lines and the UI language.
 */
using NcEditorWPF.ViewModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Model
{
    #region 枚举定义
    public enum MsgLevel
    {
        Prompt,
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
    }
    public enum Unit
    {
        /// <summary>
        /// Invalid is -1, so metric and inch take 0 and 1.
        /// </summary>
        Invalid = -1,
        UNIT_METRIC,
        UNIT_INCH,
    }

    public enum ZoneType
    {
        ZONE_NONE = 0,
        ZONE_BASE,
        ZONE_PART,
        ZONE_ADOBE,
        ZONE_RESULT,
        ZONE_SELECT,//作为唯一的选中标佳
        ZONE_CUSTOMPART
    }

    public enum ByCorEdgeType
    {
        AngleFirst,
        LineMiddle,
    }

    public enum AutoCraftEnableRangeType
    {
        AllTubeFace,
        AllElement,
        AllCutLine,
    }

    public enum ByAxisyOffsetType
    {
        Close,
        Far,
    }

    // 优化排序类型
    public enum SortType
    {
        /// <summary>
        /// ID is pinned to 0, so the rest run 1 to 4 in declaration order.
        /// </summary>
        ID = 0,
        StrName,
        Length,
        TotalCount,
        Utilization
    };

    // 自动微连方式
    public enum AutoMicroConnectType
    {
        /// <summary>
        /// ByNum is 0 and ByInterval 1.
        /// </summary>
        ByNum = 0,		// 按个数      	--- 钣金
        ByInterval  	// 按间隔      	--- 管件
    }


    public enum CrcBaseType
    {
        Type0,
        Type1,
        Type2,
        Type3,
    }

    /// <summary>
    /// Values form a block from 0x2000 to 0x200A, one per shape. Another PartType with different
    /// members is declared in NcEditorWPF.Message, so a reference must resolve which namespace it
    /// means.
    /// </summary>
    public enum PartType
    {
        TUBE = 0x2000,
        TUBE_UNKNOWN = 0x2001,				// 未知形状管件
        TUBE_CIRCLE = 0x2002,				// 圆管
        TUBE_RECT = 0x2003,					// 方管
        TUBE_OVAL = 0x2004,					// 椭圆管
        TUBE_WAIST = 0x2005,				// 腰圆管
        TUBE_ANGLE = 0x2006,				// 角钢
        TUBE_CHANNEL = 0x2007,				// 槽钢
        TUBE_ISTEEL = 0x2008,				// 工字钢
        TUBE_TSTEEL = 0x2009,
        TUBE_CSTEEL = 0x200A,
    }

    #endregion

    #region 常量定义

    public enum LeadLineType
    {
        None,
        Line,
        Circle,
        Hook,
    }

    public enum LeadLinePositionType
    {
        Type0,
        Type1,
        Type2
    }

    // 语言类型
    public enum ELanguage
    {
        /// <summary>
        /// Chinese is 0, English 1 and Russian 2.
        /// </summary>
        Chinese = 0,
        English,
        Russian,
    }

    #endregion


}
