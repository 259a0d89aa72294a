/*
 * Holds the constant resource keys that UI code uses to find localized text for property grid
 * labels, enum values, category names and combo box items. Every value is a dotted string under
 * the NcEditorWPFPlane prefix. Nothing is computed here. Because these are const fields, their
 * values are compiled into any assembly that uses them, so a changed string reaches other
 * assemblies only after they are rebuilt. Some constants in different groups share one key string
 * and therefore resolve to the same text.
 */
using System;

namespace NcCamUI.Localized
{
    /// <summary>
    /// Only const members, so the class is never instantiated to read them.
    /// </summary>
    public class ResourcesMapping
    {
        public const string Property_LocalizableDisplay_Name = "NcEditorWPFPlane.LocalizerResources.Name";

        #region Part

        /// <summary>
        /// Part label keys use the flat form prefix.LocalizerResources.Word. For example, Length
        /// becomes "NcEditorWPFPlane.LocalizerResources.Length".
        /// </summary>
        public const string PartPropertyGrid_Part_Length = "NcEditorWPFPlane.LocalizerResources.Length";
        public const string PartPropertyGrid_Part_Width = "NcEditorWPFPlane.LocalizerResources.Width";
        public const string PartPropertyGrid_Part_Priority = "NcEditorWPFPlane.LocalizerResources.Priority";
     
        /// <summary>
        /// RemainCount, TotalCount, Material and Thickness use the same strings as the matching
        /// Adobe constants below, so both groups show the same text.
        /// </summary>
        public const string PartPropertyGrid_Part_RemainCount = "NcEditorWPFPlane.LocalizerResources.RemainCount";
        public const string PartPropertyGrid_Part_Size = "NcEditorWPFPlane.LocalizerResources.Size";
        public const string PartPropertyGrid_Part_TotalCount = "NcEditorWPFPlane.LocalizerResources.TotalCount";
        public const string PartPropertyGrid_Part_Material = "NcEditorWPFPlane.LocalizerResources.Material";
        public const string PartPropertyGrid_Part_Thickness = "NcEditorWPFPlane.LocalizerResources.Thickness";
        public const string PartPropertyGrid_Part_RotateStrategy_UI = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI";
        public const string PartPropertyGrid_Part_Type = "NcEditorWPFPlane.LocalizerResources.Type";

        /// <summary>
        /// A separate key from RotateStrategy_UI, although the two share the RotateStrategy prefix
        /// in their names.
        /// </summary>
        public const string PartPropertyGrid_Part_RotateStrategy_Degree = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_Degree";

        /// <summary>
        /// These keys add a CustomDegree segment, so they sit one level deeper than the flat label
        /// keys.
        /// </summary>
        public const string PartPropertyGrid_Part_CustomDegree_ROTATE_Degree = "NcEditorWPFPlane.LocalizerResources.CustomDegree.ROTATE_Degree";
        public const string PartPropertyGrid_Part_CustomDegree_ROTATE_Type = "NcEditorWPFPlane.LocalizerResources.CustomDegree.ROTATE_Type";


        public const string PartPropertyGrid_Part_JoinID = "NcEditorWPFPlane.LocalizerResources.JoinID";
        public const string PartPropertyGrid_Part_FileName = "NcEditorWPFPlane.LocalizerResources.FileName";
        public const string PartPropertyGrid_Part_ExpandProperties = "NcEditorWPFPlane.LocalizerResources.ExpandProperties";

        //UI
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_GLOBAL = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_GLOBAL";
        /// <summary>
        /// Option keys nest under the RotateStrategy_UI segment, followed by the option name in
        /// capitals.
        /// </summary>
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_INCREMENT_90 = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_90";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_INCREMENT_180 = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_180";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_0_DEG = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_0_DEG";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_45_DEG = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_45_DEG";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_90_DEG = "NcEditorWPFPlane.LocalizerResources.ROTATE_90_DEG";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_180_DEG = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_180_DEG";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_270_DEG = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_270_DEG";
        public const string PartPropertyGrid_Part_RotateStrategy_UI_ROTATE_SPECIFIED = "NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_SPECIFIED";

        //Enum
        public const string PartPropertyGrid_Par_Priority_level_HIGH = "NcEditorWPFPlane.LocalizerResources.Priority.LEVEL_HIGH";
        /// <summary>
        /// Enum value keys nest under their enum's segment, here Priority and Part_Type. Part
        /// priority has three levels: HIGH, MIDDLE and LOW.
        /// </summary>
        public const string PartPropertyGrid_Part_Priority_level_MIDDLE = "NcEditorWPFPlane.LocalizerResources.Priority.LEVEL_MIDDLE";
        public const string PartPropertyGrid_Part_Priority_level_LOW = "NcEditorWPFPlane.LocalizerResources.Priority.LEVEL_LOW";
        public const string PartPropertyGrid_Part_Part_Type_STANDARD = "NcEditorWPFPlane.LocalizerResources.Part_Type.STANDARD";
        public const string PartPropertyGrid_Part_Part_Type_CUSTOM = "NcEditorWPFPlane.LocalizerResources.Part_Type.CUSTOM";

        #endregion

        #region Adobe

        /// <summary>
        /// Material, RemainCount, Length, Width, Thickness and TotalCount repeat the Part strings
        /// exactly. Changing one of the two copies makes the two grids show different text.
        /// </summary>
        public const string PartPropertyGrid_Adobe_Material = "NcEditorWPFPlane.LocalizerResources.Material";
        public const string PartPropertyGrid_Adobe_NestCount = "NcEditorWPFPlane.LocalizerResources.NestCount";
        public const string PartPropertyGrid_Adobe_RemainCount = "NcEditorWPFPlane.LocalizerResources.RemainCount";
        public const string PartPropertyGrid_Adobe_Length = "NcEditorWPFPlane.LocalizerResources.Length";
        public const string PartPropertyGrid_Adobe_Width = "NcEditorWPFPlane.LocalizerResources.Width";
        public const string PartPropertyGrid_Adobe_Thickness = "NcEditorWPFPlane.LocalizerResources.Thickness";
        public const string PartPropertyGrid_Adobe_TotalCount = "NcEditorWPFPlane.LocalizerResources.TotalCount";
        public const string PartPropertyGrid_Adobe_Index = "NcEditorWPFPlane.LocalizerResources.Index";
        public const string PartPropertyGrid_Adobe_Source = "NcEditorWPFPlane.LocalizerResources.Source";
        /// <summary>
        /// Unlike the other Adobe labels, priority uses its own AdobePriority key, so its label can
        /// differ from Part's Priority.
        /// </summary>
        public const string PartPropertyGrid_Adobe_Priority = "NcEditorWPFPlane.LocalizerResources.AdobePriority";

        //Enum
        public const string PartPropertyGrid_Adobe_Priority_level_HIGHEST = "NcEditorWPFPlane.LocalizerResources.Priority.ADOBE_LEVEL_HIGHEST";
        /// <summary>
        /// These keys share the Priority segment with the Part levels. The ADOBE_ prefix keeps them
        /// distinct, and there are five levels from HIGHEST to LOWEST instead of Part's three.
        /// </summary>
        public const string PartPropertyGrid_Adobe_Priority_level_HIGH = "NcEditorWPFPlane.LocalizerResources.Priority.ADOBE_LEVEL_HIGH";
        public const string PartPropertyGrid_Adobe_Priority_level_MEDIUM = "NcEditorWPFPlane.LocalizerResources.Priority.ADOBE_LEVEL_MEDIUM";
        public const string PartPropertyGrid_Adobe_Priority_level_LOW = "NcEditorWPFPlane.LocalizerResources.Priority.ADOBE_LEVEL_LOW";
        public const string PartPropertyGrid_Adobe_Priority_level_LOWEST = "NcEditorWPFPlane.LocalizerResources.Priority.ADOBE_LEVEL_LOWEST";
        #endregion


        /// <summary>
        /// Category keys leave out the LocalizerResources segment and use prefix.Group.Category
        /// instead.
        /// </summary>
        public const string Part_Category = "NcEditorWPFPlane.Part.Category";
        public const string Adobe_Category = "NcEditorWPFPlane.Adobe.Category";

        

        // 前边的是工件版的的

       //共边阵列
        public const string LeadLineComboBox_CoEdgeArrayPad_LeadLineType_NONE = "NcEditorWPFPlane.CoEdgeArrayPad.None";
        /// <summary>
        /// The lead line type keys sit under CoEdgeArrayPad and use mixed-case endings such as None
        /// and PourtheArc, although the constant names end in capitals.
        /// </summary>
        public const string LeadLineComboBox_CoEdgeArrayPad_LeadLineType_LINE = "NcEditorWPFPlane.CoEdgeArrayPad.Line";
        public const string LeadLineComboBox_CoEdgeArrayPad_LeadLineType_ARC = "NcEditorWPFPlane.CoEdgeArrayPad.Arc";
        public const string LeadLineComboBox_CoEdgeArrayPad_LeadLineType_POURTHE_ARC = "NcEditorWPFPlane.CoEdgeArrayPad.PourtheArc";


        //优先策略
        public const string StrategyComboBox_Sort_InitialPositios_LT = "NcEditorWPFPlane.SortPad.LT";
        /// <summary>
        /// There are four sort start position keys under SortPad. Their names keep the same LT, LB,
        /// RT and RB suffix as the constant.
        /// </summary>
        public const string StrategyComboBox_Sort_InitialPositios_LB = "NcEditorWPFPlane.SortPad.LB";
        public const string StrategyComboBox_Sort_InitialPositios_RT = "NcEditorWPFPlane.SortPad.RT";
        public const string StrategyComboBox_Sort_InitialPositios_RB = "NcEditorWPFPlane.SortPad.RB";

    }
}
