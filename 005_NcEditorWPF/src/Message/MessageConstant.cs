using NcEditorWPF.Model;

namespace NcEditorWPF.Message
{
    /// <summary>
    /// IDLE is 0 and the other states follow in order.
    /// </summary>
    public enum SystemState
    {
        IDLE = 0,	//空闲
        LOCK,		//加锁
        MODIFYEDIT,	//变更窗口处于编辑状态
        PARTEDIT,	//零件窗口处于编辑状态
        PLATEEDIT,	//钣金排料编辑状态
        MANUALSORT,	//机床加工区绘制
    }

    /// <summary>
    /// Starts at 11 and counts up, so TUBE_HAS_CUTPART is 16.
    /// </summary>
    public enum EditResultErrorCode
    {
        ERR_VALUE_NULL_ZONE = 11,//没有可用的料子
        ERR_VALUE_PART_NOT_ENOUGH,//料子没有排完
        ERR_VALUE_PART_TOO_MORE,//料子排不下了
        ERR_VALUE_TUBE_NOT_ENOUGH,//管子没有排完
        ERR_VALUE_TUBE_TOO_MORE,//管子排不下了
        ERR_VALUE_TUBE_HAS_CUTPART,//管子上排有切割件的结果变为没有排完
    }
    /// <summary>
    /// Inside this namespace this PartType wins over the tube PartType in NcEditorWPF.Model.
    /// </summary>
    public enum PartType
    {
        NORMAL_PART,
        CUSTOM_PART
    }
}
