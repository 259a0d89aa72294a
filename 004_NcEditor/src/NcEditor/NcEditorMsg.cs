/*
 * Maps each editor message and command to an int value, and attaches a string key through
 * MSGAttribute to every member and a number through TargetId to many of them. Nothing here reads
 * these attributes. A member with no value takes the previous member's value plus one, so source
 * order matters only inside such unvalued runs. The TM_ style messages sit mostly between 32773
 * and 33059, with TN_MACH_POSITION at 33816. The IDCMD_ commands run from 50001 to 55425, and the
 * block at the end takes the consecutive values 55426 to 55459.
 */
using NcEditor;
namespace NcEditor
{
	/// <summary>
	/// The enum's underlying type defaults to int, so every value, from -1 up to 55459, must fit a
	/// 32-bit signed integer. INVALID pairs -1 with TargetId(-1). C# lets two members share one
	/// value, and then ToString or Enum.GetName on that value may return either name. A new member
	/// therefore needs a value not already in use, whether set explicitly or reached by counting on
	/// from its predecessor.
	/// </summary>
	public enum NcEditorMsg
	{
		// 
		// 摘要:
		//     无效
		[MSGAttribute("Invalid")]
		[TargetId(-1)]
		INVALID = -1,
		// 
		// 摘要:
		//     得到工作台信息
		[TargetId(64)]
		[MSGAttribute("GetWorkTable")]
		TM_GET_WORKTABLE = 32803,
		// 
		// 摘要:
		//     设置工作台大小
		[MSGAttribute("SetWorkTable")]
		[TargetId(64)]
		TM_SET_WORKTABLE = 32785,
		
		// 
		// 摘要:
		//     设置工作台背景图片
		[TargetId(64)]
		[MSGAttribute("SetWorkTablePicture")]
		TM_SET_WORKTABLEPICTURE = 32925,
		// 
		// 摘要:
		//     弹出编排弹出框
		[TargetId(1)]
		[MSGAttribute("EditBaseZoneAdobe")]
		TM_EDIT_BASEZONEADOBE = 32849,
		// 
		// 摘要:
		//     显示编排弹出框
		[MSGAttribute("ShowBaseZoneAdobe")]
		[TargetId(1)]
		TM_SHOW_BASEZONEADOBE = 32850,
		// 
		// 摘要:
		//     拖拽打开工程文件
		[TargetId(1)]
		[MSGAttribute("OpenFileWithPath")]
		TM_OPENFILE_PATHGIVEN = 32773,
		// 
		// 摘要:
		//     拖拽插入文件
		[MSGAttribute("ImportFileWithPath")]
		[TargetId(53)]
		TM_IMPORTFILE_PATHGIVEN = 32774,
		// 
		// 摘要:
		//     得到ZoneManager地址
		[TargetId(1)]
		[MSGAttribute("GetZoneManager")]
		TM_GET_ZONEMANAGER = 33006,
		// 
		// 摘要:
		//     板类型包络类型获取
		[TargetId(1)]
		[MSGAttribute("GetZoneType")]
		TM_GET_ZONETYPE = 33042,
		// 
		// 摘要:
		//     板材带参数自动排序
		[MSGAttribute("AutoSurfaceSortWithParam")]
		[TargetId(9)]
		TM_AUTO_SURFACE_SORT_WITHPARAM = 33008,
		// 
		// 摘要:
		//     上下轴共同进退刀设置
		[TargetId(9)]
		[MSGAttribute("AutoSortByAxisBT")]
		TM_AUTO_SORT_BY_BT = 32941,
		// 
		// 摘要:
		//     设置系统当前状态
		[MSGAttribute("SetSystemState")]
		[TargetId(135)]
		TM_SET_SYSTEMSTATE = 32843,
		// 
		// 摘要:
		//     获取系统当前状态
		[TargetId(135)]
		[MSGAttribute("GetSystemState")]
		TM_GET_SYSTEMSTATE = 32844,
		// 
		// 摘要:
		//     获取软件类型
		[MSGAttribute("GetSoftType")]
		[TargetId(135)]
		TM_GET_SOFTTYPE = 32845,
		// 
		// 摘要:
		//     获取文件状态
		[MSGAttribute("GetFileState")]
		[TargetId(1)]
		TM_GET_FILESTATE = 32847,
		// 
		// 摘要:
		//     通过加工路径获取文件上下扣刀
		[MSGAttribute("GetFileBevel")]
		[TargetId(1)]
		TM_GET_FILEBEVEL = 32848,
		// 
		// 摘要:
		//     设置CNC系统参数
		[TargetId(135)]
		[MSGAttribute("SetCncSystemParam")]
		TM_SET_CNCSYSTMEPARAM = 32851,
		// 
		// 摘要:
		//     获取CNC系统参数
		[MSGAttribute("GetCncSystemParam")]
		[TargetId(135)]
		TM_GET_CNCSYSTMEPARAM = 32852,
		// 
		// 摘要:
		//     自动刀模设置
		[MSGAttribute("AutoSetChuckMoveFlag")]
		[TargetId(134)]
		TM_START_SETCHUCKMOVEFLAG = 32853,
		// 
		// 摘要:
		//     加强CAD恢复选择机制，开放cad的选中反向和批量取消选择接口
		[TargetId(3)]
		[MSGAttribute("SelectRecover")]
		TM_SELECT_RECOVER = 32854,
		// 
		// 摘要:
		//     获取cad相关属性
		[TargetId(3)]
		[MSGAttribute("GetFileCadInfo")]
		TM_GET_FILECADINFO = 32855,
		// 
		// 摘要:
		//     获取当前文件路径
		[MSGAttribute("GetCurrentFilePath")]
		[TargetId(1)]
		TM_GET_CURRENT_FILEPATH = 32856,
		// 
		// 摘要:
		//     获取文件名
		[TargetId(1)]
		[MSGAttribute("GetFileTitle")]
		TM_GET_FILETITLE = 32908,
		// 
		// 摘要:
		//     获取层参数
		[TargetId(128)]
		[MSGAttribute("GetLayerParam")]
		TM_GETLAYER_PARAM = 32868,
		// 
		// 摘要:
		//     设置层参数
		[MSGAttribute("SetLayerParam")]
		[TargetId(128)]
		TM_SETLAYER_PARAM = 32869,
		// 
		// 摘要:
		//     通过编排ID获取层参数
		[TargetId(128)]
		[MSGAttribute("GetLayersByZoneAdobeID")]
		TM_GETLAYERS = 32863,
		// 
		// 摘要:
		//     通过编排ID设置层参数
		[TargetId(128)]
		[MSGAttribute("SetLayersByZoneAdobeID")]
		TM_SETLAYERS = 32864,
		// 
		// 摘要:
		//     log传入(上层->nce)
		[MSGAttribute("SendLogMsg")]
		[TargetId(137)]
		TM_RECV_LOGMSG = 32962,
		// 
		// 摘要:
		//     设置层的unit
		[MSGAttribute("SetLayersUnit")]
		[TargetId(128)]
		TM_SETLAYERSUNIT = 32866,
		// 
		// 摘要:
		//     获取层的unit
		[MSGAttribute("GetLayersUnit")]
		[TargetId(128)]
		TM_GETLAYERSUNIT = 32865,
		// 
		// 摘要:
		//     获取层的颜色值
		[TargetId(128)]
		[MSGAttribute("GetLayerColor")]
		TM_GETLAYER_COLOR = 32870,
		// 
		// 摘要:
		//     获取Cnc程序的临时目录
		[MSGAttribute("GetCncTempDir")]
		[TargetId(1)]
		TM_GETCNCTEMPDIR = 32871,
		// 
		// 摘要:
		//     获取程序状态
		[MSGAttribute("GetNcEditorState")]
		[TargetId(137)]
		TM_GETNCEDITORSTATE = 32872,
		// 
		// 摘要:
		//     文件是否修改标志
		[MSGAttribute("IsNceModified")]
		[TargetId(1)]
		TM_ISNCEMODIFIED = 32873,
		// 
		// 摘要:
		//     获取当前选中的CAD数量
		[MSGAttribute("GetSelectCadNums")]
		[TargetId(3)]
		TM_GETSELECTECADNUMS = 32887,
		// 
		// 摘要:
		//     设置轨迹仿真类型
		[MSGAttribute("SetTrackType")]
		[TargetId(152)]
		TM_SET_TRACKTYPE = 32877,
		// 
		// 摘要:
		//     获取轨迹仿真类型
		[MSGAttribute("GetTrackType")]
		[TargetId(152)]
		TM_GET_TRACKTYPE = 32878,
		// 
		// 摘要:
		//     开始轨迹仿真
		[TargetId(152)]
		[MSGAttribute("TrackTraceStart")]
		TM_TRACKTRACE_START = 32874,
		// 
		// 摘要:
		//     设置视窗调试模型
		[MSGAttribute("SetCliperModel")]
		[TargetId(152)]
		TM_SETCLIPERMODEL = 32876,
		// 
		// 摘要:
		//     结束轨迹仿真
		[TargetId(152)]
		[MSGAttribute("TrackTraceEnd")]
		TM_TRACKTRACE_END = 32875,
		// 
		// 摘要:
		//     跟新加工坐标系
		[MSGAttribute("UpdateWorkcoorOffset")]
		[TargetId(135)]
		TM_UPDATEWORKCOOROFFSET = 32879,
		// 
		// 摘要:
		//     获取激活的软件类型（管机/CNC）
		[MSGAttribute("GetActiveSoftType")]
		[TargetId(135)]
		TM_GET_ACTIVESOFTTYPE = 32880,
		// 
		// 摘要:
		//     检查文件是否修改并保存？跟GetFileState功效类似，可以取代
		[MSGAttribute("CheckAndSaveFile")]
		[TargetId(1)]
		TM_FILEMODIFIED = 32832,
		// 
		// 摘要:
		//     获取管参数
		[TargetId(120)]
		[MSGAttribute("GetTubeParam")]
		TM_GETTUBEPARAM = 32881,
		// 
		// 摘要:
		//     获取管类型
		[MSGAttribute("GetTubeType")]
		[TargetId(120)]
		TM_GETTUBETYPE = 32882,
		// 
		// 摘要:
		//     设置mark点显隐
		[MSGAttribute("SetMarkPointVisibleMask")]
		[TargetId(102)]
		TM_SETMARKPOINTVISIBLEMASK = 32883,
		// 
		// 摘要:
		//     设置mark点
		[TargetId(102)]
		[MSGAttribute("SetMarkPoint")]
		TM_SETMARKPOINT = 32884,
		// 
		// 摘要:
		//     获取语言列表
		[TargetId(81)]
		[MSGAttribute("GetLanguags")]
		TM_GETLANGUAGS = 32889,
		// 
		// 摘要:
		//     设置当前语言索引
		[TargetId(81)]
		[MSGAttribute("SetActiveLanguage")]
		TM_SETACTIVELANGUAGE = 32885,
		// 
		// 摘要:
		//     获取激活的语言索引
		[TargetId(81)]
		[MSGAttribute("GetActiveLanguage")]
		TM_GETACTIVELANGUAGE = 32886,
		// 
		// 摘要:
		//     查询最近打开Ncexx文件
		[TargetId(1)]
		[MSGAttribute("GetRecentFiles")]
		TM_GETRECENTFILES = 32888,
		// 
		// 摘要:
		//     成品插入
		[TargetId(53)]
		[MSGAttribute("InsertFiles")]
		TM_INSERT_FILES = 32904,
		// 
		// 摘要:
		//     显示文本
		[TargetId(4)]
		[MSGAttribute("ShowText")]
		TM_SHOWMESSAGE_SHOWTEXT = 32895,
		
		// 
		// 摘要:
		//     校验LoginBraveviaForm权限
		[TargetId(4)]
		[MSGAttribute("CheckPermission")]
		TM_SHOWMESSAGE_CHECKPERMISSION = 32896,
		// 
		// 摘要:
		//     上料报警(NC消息)
		[MSGAttribute("MachPosition")]
		[TargetId(56)]
		TN_MACH_POSITION = 33816,
		// 
		// 摘要:
		//     获取泊位类型
		[MSGAttribute("GetBerthType")]
		[TargetId(59)]
		TM_GET_BERTH_TYPE = 32907,
		// 
		// 摘要:
		//     视图随主窗口自适应处理
		[TargetId(42)]
		[MSGAttribute("AdaptiveWindow")]
		TM_ADPATIVE_WINDOWS = 32909,
		
		// 
		// 摘要:
		//     内存数据同步先ncex数据
		[MSGAttribute("SaveFileSynchronize")]
		[TargetId(1)]
		TM_SAVEFILE_SYNCHRONIZE = 32910,
		// 
		// 摘要:
		//     在CNC里，设置设泊位或加工原点，CNC模块里特有的
		[TargetId(59)]
		[MSGAttribute("CNCSetBerthOrOrigin")]
		TM_SET_BERTH_ORIGIN = 32916,
		// 
		// 摘要:
		//     设置泊位
		[MSGAttribute("SetCNCBerth")]
		[TargetId(59)]
		TM_SET_CNCBERTH = 32917,
		// 
		// 摘要:
		//     键盘选择对象
		[MSGAttribute("SetMachineSelectedObject")]
		[TargetId(148)]
		TM_SET_CNCMACHINESELECTED = 32918,
		// 
		// 摘要:
		//     右侧按一下，自动选择工件的操作
		[TargetId(148)]
		[MSGAttribute("SetRButtonHitTolerance")]
		TM_SET_RBUTTONHITTOLERANCE = 33049,
		// 用来处理视图切换时，视角调整不准确的问题
		[MSGAttribute("UpdateCadCam")]
		[TargetId(148)]
		TM_VIEW_UPDATECAM = 33052,
		// 
		// 摘要:
		//     设置是否自动应用泊位
		[TargetId(59)]
		[MSGAttribute("SetAutoApplyBP")]
		TM_SET_CNCAUTOAPPLYBP = 32919,
		// 
		// 摘要:
		//     设置加工原点位置
		[TargetId(59)]
		[MSGAttribute("SetCNCOrigin")]
		TM_SET_CNCORIGIN = 32920,
		// 
		// 摘要:
		//     设置加工原点从起点处开始
		[TargetId(59)]
		[MSGAttribute("SetCNCOriginOnStart")]
		TM_SET_CNCORIGIN_START = 32921,
		// 
		// 摘要:
		//     是否在选中的选边切割线上绘制CCD标识
		[TargetId(102)]
		[MSGAttribute("DrawCCDMarkOnSelected")]
		TM_DRAW_CCDMARK_ONSELECTED = 32922,
		// 
		// 摘要:
		//     获取选边切割线上CCD标识
		[MSGAttribute("GetCCDMarkInformation")]
		[TargetId(102)]
		TM_GET_CCDMARK_INFORMATION = 32923,
		// 
		// 摘要:
		//     批量自动工艺选中
		[TargetId(142)]
		[MSGAttribute("AutoAddTechnicsforSelect")]
		TM_AUTO_ADDTECHNICS_SELECT = 32911,
		// 
		// 摘要:
		//     手动处理工艺
		[TargetId(142)]
		[MSGAttribute("ManualAddTechnics")]
		TM_MANUAL_ADDTECHNICS = 32912,
		// 
		// 摘要:
		//     清除已有的工艺
		[TargetId(142)]
		[MSGAttribute("ClearTechnics")]
		TM_CLEAR_TECHNICS = 32913,
		// 
		// 摘要:
		//     返回指定cad的工艺数据
		[TargetId(142)]
		[MSGAttribute("GetTechnicsInfoforSelect")]
		TM_GET_TECHNICSINFO_SELECT = 32914,
		// 
		// 摘要:
		//     返回鼠标最近点的坐标值
		[TargetId(3)]
		[MSGAttribute("GetNearestPointInfo")]
		TM_GETNEARESTPOINTINFO = 32926,
		// 
		// 摘要:
		//     批量自动工艺全部平台内部CAD
		[TargetId(142)]
		[MSGAttribute("AutoAddTechnicsforAll")]
		TM_AUTO_ADDTECHNICS_ALL = 32928,
		// 
		// 摘要:
		//     返回全部平台内部cad的工艺数据
		[MSGAttribute("GetTechnicsInfoforAll")]
		[TargetId(142)]
		TM_GET_TECHNICSINFO_ALL = 32929,
		// 
		// 摘要:
		//     设置工艺标识
		[TargetId(142)]
		[MSGAttribute("SetTechnicsColor")]
		TM_SETTECHNICSCOLOR = 32837,
		// 
		// 摘要:
		//     带排序进行插入
		[MSGAttribute("ImportPartWithOrder")]
		[TargetId(98)]
		TM_IMPORT_PART_WITH_ORDER = 32934,
		// 
		// 摘要:
		//     是否一键排序
		[MSGAttribute("IsNeedSort")]
		[TargetId(9)]
		TM_IS_NEED_SORT = 32937,
		// 
		// 摘要:
		//     设置用户保存的排序方式
		[TargetId(9)]
		[MSGAttribute("AutoSort")]
		TM_AUTO_SORT = 32938,
		// 
		// 摘要:
		//     检查管的3d视图是否启用了正确的OpenGL版本
		[MSGAttribute("Check3DViewOpenGLVersion")]
		[TargetId(148)]
		TM_CHECK_TUBE3DVIEW_OPENGLVISION = 32942,
		// 
		// 摘要:
		//     任意角度旋转
		[MSGAttribute("RotateAny")]
		[TargetId(6)]
		TM_ROTATE = 32944,
		// 
		// 摘要:
		//     任意角度镜像
		[TargetId(12)]
		[MSGAttribute("MirrorAny")]
		TM_MIRROR = 32945,
		// 
		// 摘要:
		//     设置当前可见zone
		[MSGAttribute("SetCurrentZone")]
		[TargetId(98)]
		TM_SET_CURRENTZONE = 32933,
		// 
		// 摘要:
		//     获取选中cad的图层
		[MSGAttribute("GetSelectCadLayer")]
		[TargetId(3)]
		TM_GET_SELECTCADLAYER = 32890,
		// 
		// 摘要:
		//     获取指定cad在指定zone中的信息
		[MSGAttribute("GetSelectCadInfos")]
		[TargetId(3)]
		TM_GET_SELECTCADINFOS = 32897,
		// 
		// 摘要:
		//     设置指定Zone的处理数
		[TargetId(98)]
		[MSGAttribute("SetZoneProcessedCount")]
		TM_SET_ZONE_PROCESSED_COUNT = 32946,
		// 
		// 摘要:
		//     获取指定Zone的处理数
		[MSGAttribute("GetZoneProcessedCount")]
		[TargetId(98)]
		TM_GET_ZONE_PROCESSED_COUNT = 32947,
		// 
		// 摘要:
		//     重置所有Zone的处理数为0
		[MSGAttribute("ResetAllProcessedCount")]
		[TargetId(98)]
		TM_RESET_ALL_PROCESSED_COUNT = 32948,
		// 
		// 摘要:
		//     获取Zone数
		[TargetId(98)]
		[MSGAttribute("GetZoneListCounts")]
		TM_GET_ZONELIST_COUNT = 32949,
		// 
		// 摘要:
		//     获取当前编排的index
		[MSGAttribute("GetCurrentZoneIndex")]
		[TargetId(1)]
		TM_GET_CURRENTZONEINDEX = 32906,
		// 
		// 摘要:
		//     获取当前编排总数
		[MSGAttribute("GetZoneCount")]
		[TargetId(98)]
		TM_GET_ZONE_COUNT = 32950,
		// 
		// 摘要:
		//     获取Zone的Id
		[MSGAttribute("GetZoneIdByIndex")]
		[TargetId(1)]
		TM_GET_ZONE_ID_BY_INDEX = 32952,
		// 
		// 摘要:
		//     获取Opf文件的扩展信息配置
		[MSGAttribute("GetOpfExtendMetaDataConfig")]
		[TargetId(1)]
		TM_FILE_GETOPFEXTENDMETADATA = 32999,
		// 
		// 摘要:
		//     自定义opf文件的扩展配置
		[TargetId(1)]
		[MSGAttribute("SetOpfExtendMetaDataConfig")]
		TM_FILE_SETOPFEXTENDMETADATACONFIG = 33001,
		// 
		// 摘要:
		//     设置Zone的Nest限制
		[MSGAttribute("SetNestLimit")]
		[TargetId(98)]
		TM_SET_NESTLIMIT = 32931,
		// 
		// 摘要:
		//     自定义排版打印图
		[MSGAttribute("SetNestResultBmpInfo")]
		[TargetId(98)]
		TM_SET_NESTRESULTBMPINFO = 32932,
		// 
		// 摘要:
		//     获取自定义排版打印图
		[MSGAttribute("GetNestBmpPath")]
		[TargetId(98)]
		TM_NESTREPORT_GETBMP = 32943,
		// 
		// 摘要:
		//     获取排版信息
		[TargetId(98)]
		[MSGAttribute("GetNestReportInfo")]
		TM_NEST_REPORT_INFORMATION = 32957,
		// 
		// 摘要:
		//     获取排版检测信息，应该不启用
		[MSGAttribute("GetNestReportInfoDetect")]
		[TargetId(98)]
		TM_NEST_REPORT_INFORMATION_DETECT = 32958,
		// 
		// 摘要:
		//     获取指定零件的信息
		[MSGAttribute("GetAdobesListInfo")]
		[TargetId(128)]
		TM_GETADOBESLIST_INFO = 32867,
		// 
		// 摘要:
		//     获取零件长宽和周长
		[MSGAttribute("GetZoneCadSize")]
		[TargetId(99)]
		TM_GET_ZONE_CAD_SIZE = 32953,
		// 
		// 摘要:
		//     获取方管焊接
		[TargetId(143)]
		[MSGAttribute("GetWeldRECT")]
		TM_GET_WELDTECHNICS = 32970,
		// 
		// 摘要:
		//     获取圆管焊接
		[TargetId(143)]
		[MSGAttribute("GetSpecialWeldRECT")]
		TM_GET_SPECIALWELDTECHNICS = 32971,
		// 
		// 摘要:
		//     获取激光焊接
		[TargetId(143)]
		[MSGAttribute("GetLCWeldCRC")]
		TM_GET_LCWELDCRCTECHNICS = 32972,
		// 
		// 摘要:
		//     获取半径信息，用来判断是否需要进行U型转换
		[TargetId(143)]
		[MSGAttribute("GetHalfRLength")]
		TM_GET_HALFRLENGTH = 32973,
		// 
		// 摘要:
		//     获取单位类型
		[MSGAttribute("GetUnitType")]
		[TargetId(143)]
		TM_GET_GETUNITTYPE = 32974,
		// 
		// 摘要:
		//     检查层参数中过切、QCut、FinalR这三个图层参数是否存在
		[TargetId(1)]
		[MSGAttribute("GetNcexUseLayerParam")]
		TM_GET_NCEXUSELAYERPARAM = 32968,
		// 
		// 摘要:
		//     设置过切判断的时间
		[TargetId(156)]
		[MSGAttribute("SetOverArrisJudge")]
		TM_SET_OVERARRISJUDGE = 32975,
		// 
		// 摘要:
		//     获取过切判断的时间限制
		[TargetId(156)]
		[MSGAttribute("GetOverArrisJudge")]
		TM_GET_OVERARRISJUDGE = 32976,
		// 
		// 摘要:
		//     获取统一下料角度是否被启用的标志
		[MSGAttribute("GetApplyToAll")]
		[TargetId(157)]
		TM_GET_APPLYTOALL = 32977,
		// 
		// 摘要:
		//     设置/重置“统一下料角度”是否启用的标志
		[TargetId(157)]
		[MSGAttribute("SetApplyToAll")]
		TM_SET_APPLYTOALL = 32980,
		// 
		// 摘要:
		//     获取自动旋转的开关标志
		[MSGAttribute("GetAutoRatate")]
		[TargetId(157)]
		TM_GET_AUTOROTATE = 32981,
		// 
		// 摘要:
		//     设置/重置自动旋转的开关
		[TargetId(157)]
		[MSGAttribute("SetAutoRatate")]
		TM_SET_AUTOROTATE = 32982,
		// 
		// 摘要:
		//     获取已经旋转的角度
		[TargetId(157)]
		[MSGAttribute("GetRotatedAngle")]
		TM_GET_ROTATEDANGLE = 32983,
		// 
		// 摘要:
		//     是否可以再旋转
		[MSGAttribute("CanRotateAngle")]
		[TargetId(157)]
		TM_CANROTATEANGEL = 32985,
		// 
		// 摘要:
		//     设置已旋转的角度
		[TargetId(157)]
		[MSGAttribute("SetRotatedAngle")]
		TM_SET_ROTATEDANGLE = 32984,
		// 
		// 摘要:
		//     获取当前没次动作，下料角度旋转是多少角度
		[TargetId(157)]
		[MSGAttribute("GetAnglePerRotation")]
		TM_GET_ANGLEPERROTATION = 32986,
		// 
		// 摘要:
		//     设置当前每次旋转的角度
		[TargetId(157)]
		[MSGAttribute("SetAnglePerRotation")]
		TM_SET_ANGLEPERROTATION = 32987,
		// 
		// 摘要:
		//     显示零件标签
		[MSGAttribute("SetTubeCadLabel")]
		[TargetId(99)]
		TM_SET_TUBECADLABEL = 32991,
		// 
		// 摘要:
		//     批量添加加工路径
		[TargetId(142)]
		[MSGAttribute("SetAutoCraftPrams")]
		TM_SET_AUTOCRAFTPARAMS = 32992,
		// 
		// 摘要:
		//     设置ncef文件修改标志
		[MSGAttribute("SetFileModified")]
		[TargetId(1)]
		TM_SETFILEMODIFIED = 32990,
		// 
		// 摘要:
		//     设置管坡口上下扣刀
		[TargetId(142)]
		[MSGAttribute("SetTubeBevel")]
		TM_SET_TUBEBEVEL = 32993,
		// 
		// 摘要:
		//     清除所有的坡口上下扣刀
		[MSGAttribute("ClearTubeBevel")]
		[TargetId(142)]
		TM_CLEAR_TUBEBEVEL = 32994,
		// 
		// 摘要:
		//     清除管部分切段坡口上下扣刀
		[MSGAttribute("ClearISteelPartialBevel")]
		[TargetId(142)]
		TM_CLEAR_ISTEEL_PARTIAL_BEVEL = 33059,
		// 
		// 摘要:
		//     智能识别方管上下扣刀
		[TargetId(142)]
		[MSGAttribute("RecgnizeTubeBevel")]
		TM_RECOGNIZE_TUBEBEVEL = 32995,
		// 
		// 摘要:
		//     一键快速排版
		[MSGAttribute("QuickNest")]
		[TargetId(98)]
		TM_QUICK_NEST_TUBE = 33024,
		// 
		// 摘要:
		//     根据参数生成管
		[MSGAttribute("MakeTubeByParam")]
		[TargetId(145)]
		TM_MAKE_TUBE = 33023,
		// 
		// 摘要:
		//     批量R角优化
		[MSGAttribute("RNormalOptimize")]
		[TargetId(156)]
		TM_TUBE_R_NORMAL_POTIMIZE = 32978,
		// 
		// 摘要:
		//     批量R角优化,统计处R边总数
		[TargetId(156)]
		[MSGAttribute("RNormalOptimizeRLength")]
		TM_TUBE_R_NORMAL_POTIMIZE_GETR = 32979,
		// 
		// 摘要:
		//     根据管的参数计算图形的宽高
		[MSGAttribute("GetHeightFromTubeParam")]
		[TargetId(145)]
		TM_GET_HEIGHT_FROM_TUBE_PARAM = 33025,
		// 
		// 摘要:
		//     获取可执行程序的配置文件目录
		[MSGAttribute("GetActiveConfigDir")]
		[TargetId(135)]
		TM_GET_ACTIVE_CONFIG_DIR = 32846,
		// 
		// 摘要:
		//     检测超过限制值的所有坡口上下扣刀
		[TargetId(142)]
		[MSGAttribute("DetectLimitTubeBevel")]
		TM_DETECTLIMIT_TUBEBEVEL = 32996,
		// 
		// 摘要:
		//     调整超过限制值的所有坡口上下扣刀
		[MSGAttribute("AdjustLimitTubeBevel")]
		[TargetId(142)]
		TM_ADJUSTLIMIT_TUBEBEVEL = 32997,
		// 
		// 摘要:
		//     合并管工件
		[TargetId(125)]
		[MSGAttribute("MergeTubePart")]
		TM_MERGE_TUBEPART = 32998,
		// 
		// 摘要:
		//     管件小视图中管切缝处坡口条数识别失败特殊处理此时是用ExportNceF接口
		[TargetId(82)]
		[MSGAttribute("ExportMachiningPart")]
		TM_EXPORTMACHININGPART2NCEXA = 32966,
		// 
		// 摘要:
		//     调用DrawAdobe绘制编排
		[TargetId(1)]
		[MSGAttribute("DrawAdobeDialog")]
		TM_DRAWADOBE_DIALOG = 33028,
		// 
		// 摘要:
		//     发送消息到MessageForm
		[TargetId(137)]
		[MSGAttribute("RequestMessage")]
		TM_REQUEST_MESSAGE = 33030,
		// 
		// 摘要:
		//     获取切割模型列表
		[MSGAttribute("GetCutModels")]
		[TargetId(155)]
		TM_GET_CUTMODELLIST = 33034,
		/// <summary>
		/// Set to 33035, between GetCutModels at 33034 and OnSetCurCutModelName at 33037, and all
		/// three carry TargetId(155). Its key OnCollisionDetection is a different string from
		/// CollisionDetection, the key of IDCMD_COLLISIONDETECTIONT_DETECTION at 55136, so the two
		/// stay separate entries.
		/// </summary>
		[MSGAttribute("OnCollisionDetection")]
		[TargetId(155)]
		TM_SET_DETECTION = 33035,
		// 
		// 摘要:
		//     设置当前切割模型名称
		[MSGAttribute("OnSetCurCutModelName")]
		[TargetId(155)]
		TM_SET_CURCUTMODELNAME = 33037,
		// 
		// 摘要:
		//     生成拼接路径
		[TargetId(145)]
		[MSGAttribute("CreateWeldHolePath")]
		TM_CREATE_WELDHOLEPATH = 33002,
		// 
		// 摘要:
		//     清除拼板数据
		[MSGAttribute("ClearWeldHolePath")]
		[TargetId(145)]
		TM_CLEAR_WELDHOLEPATH = 33005,
		// 
		// 生成小孔链接路径
		[TargetId(145)]
		[MSGAttribute("FlyCutting")]
		TM_CREATE_FLYCUTTING = 33004,
		/// <summary>
		/// Value 33003 sits inside the 33002 to 33005 block with CreateWeldHolePath, FlyCutting and
		/// ClearWeldHolePath, and shares their TargetId(145). All four are explicit, so listing
		/// them out of numeric order moves none of them.
		/// </summary>
		[MSGAttribute("BellyPathOptimize")]
		[TargetId(145)]
		TM_OPTIMIZE_BELLYPATH = 33003,
		// 
		// 获取识别的字符
		[TargetId(151)]
		[MSGAttribute("OnGetTTFTextResource")]
		TM_GET_TTFTEXTRESOURCE = 33043,
		/// <summary>
		/// The SHX text resource message takes 33044, one above the TTF resource message at 33043,
		/// and both carry TargetId(151).
		/// </summary>
		[TargetId(151)]
		[MSGAttribute("OnGetSHXTextResource")]
		TM_GET_SHXTEXTRESOURCE = 33044,
		// 
		// 获取管普通跟随高度
		[TargetId(156)]
		[MSGAttribute("GetFollowHeight")]
		TM_GET_TUBENORMALEDITFOLLOWHEIGHT = 33045,
		// 
		// 设置管普通跟随高度
		[MSGAttribute("SetFollowHeight")]
		[TargetId(156)]
		TM_SET_TUBENORMALEDITFOLLOWHEIGHT = 33046,
		// 
		// 获取管普通回归标高距离
		[TargetId(156)]
		[MSGAttribute("GetRecoverNormal")]
		TM_GET_TUBENORMALEDITRECOVERNORMAL = 33047,
		// 
		// 设置管普通回归标高距离
		[TargetId(156)]
		[MSGAttribute("SetRecoverNormal")]
		TM_SET_TUBENORMALEDITRECOVERNORMAL = 33048,
		// 
		// 孔攻螺纹
		[TargetId(164)]
		[MSGAttribute("SetDrillholeTap")]
		TM_SET_DRILLHOLETAP = 33050,
		// 
		// Excel参数化文件导入参数化设计模块
		[MSGAttribute("ExcelImportForParametricDesign")]
		[TargetId(99)]
		TM_EXCEL_IMPORT_FOR_PARAMETRIC_DESIGN = 33053,
		// 
		// 批量清除割件补加
		[TargetId(99)]
		[MSGAttribute("BatchClearPartSupplement")]
		TM_SET_BATCHCLEARPARTSUPPLEMENT = 33056,
		// 
		// 批量清除割件优化
		[TargetId(99)]
		[MSGAttribute("BatchClearPartComplete")]
		TM_SET_BATCHCLEARPARTCOMPLETE = 33057,
		// 
		// 最近Ncex文件的命令
		[MSGAttribute("OpenRecentFile1")]
		IDCMD_FILETARGET_MRUNCE_FILE1 = 50208,
		
		/// <summary>
		/// This run after FILE1 gives no values, so each member counts up by one: FILE1 is 50208
		/// and this one 50209. An unvalued member inserted anywhere before
		/// IDCMD_FILETARGET_SAVE_WITHOUTDIALOG would shift every later member of the run by one.
		/// </summary>
		[MSGAttribute("OpenRecentFile2")]
		IDCMD_FILETARGET_MRUNCE_FILE2,
		
		/// <summary>
		/// Implicit value 50210, the third recent-file command.
		/// </summary>
		[MSGAttribute("OpenRecentFile3")]
		IDCMD_FILETARGET_MRUNCE_FILE3,
		
		/// <summary>
		/// Implicit value 50211.
		/// </summary>
		[MSGAttribute("OpenRecentFile4")]
		IDCMD_FILETARGET_MRUNCE_FILE4,
		
		/// <summary>
		/// Implicit value 50212.
		/// </summary>
		[MSGAttribute("OpenRecentFile5")]
		IDCMD_FILETARGET_MRUNCE_FILE5,
		
		/// <summary>
		/// Implicit value 50213.
		/// </summary>
		[MSGAttribute("OpenRecentFile6")]
		IDCMD_FILETARGET_MRUNCE_FILE6,
		
		/// <summary>
		/// Implicit value 50214.
		/// </summary>
		[MSGAttribute("OpenRecentFile7")]
		IDCMD_FILETARGET_MRUNCE_FILE7,
		
		/// <summary>
		/// Implicit value 50215, the eighth recent-file command.
		/// </summary>
		[MSGAttribute("OpenRecentFile8")]
		IDCMD_FILETARGET_MRUNCE_FILE8,
		
		/// <summary>
		/// Named LAST but keyed OpenRecentFile9. Its value 50216 closes the contiguous block 50208
		/// to 50216, so recent-file entry n maps to 50207 + n: n = 1 gives 50208 and n = 9 gives
		/// 50216.
		/// </summary>
		[MSGAttribute("OpenRecentFile9")]
		IDCMD_FILETARGET_MRUNCE_LAST,
		// 
		// 新建文件的命令
		[MSGAttribute("NewFile")]
		IDCMD_FILETARGET_NEW,
		// 
		// 新建nest文件的命令
		[MSGAttribute("NewNestFile")]
		IDCMD_FILETARGET_NEW_NESTFILE,
		// 
		// 打开文件的命令
		[MSGAttribute("OpenFile")]
		IDCMD_FILETARGET_OPEN,
		/// <summary>
		/// Implicit value 50220, after IDCMD_FILETARGET_OPEN at 50219. It pushes OpenNestFile to
		/// 50221 and SaveFile to 50222, so removing this line would lower both by one.
		/// </summary>
		[MSGAttribute("OpenCustomDrawAdobeFile")]
		IDCMD_FILETARGET_OPEN_CUSTOM_DRAW_ADOBEFILE,
		// 
		// 打开nest文件的命令
		[MSGAttribute("OpenNestFile")]
		IDCMD_FILETARGET_OPEN_NESTFILE,
		// 
		// 保存文件的命令
		[MSGAttribute("SaveFile")]
		IDCMD_FILETARGET_SAVE,
		// 
		// 保存文件的命令
		[MSGAttribute("SaveNestFile")]
		IDCMD_FILETARGET_SAVE_NESTFILE,

		
		// 
		// 另存为文件的命令
		[MSGAttribute("SaveAs")]
		IDCMD_FILETARGET_SAVE_AS,
		/// <summary>
		/// Implicit value 50225, after SaveAs at 50224.
		/// </summary>
		[MSGAttribute("SaveAsNestFile")]
		IDCMD_FILETARGET_SAVE_AS_NESTFILE,
		/// <summary>
		/// Implicit value 50226. The quiet save after it becomes 50227, the last of the run that
		/// began at 50208, because the following member sets 33007 explicitly. The sync
		/// save-selected command is also explicit at 50229, so it does not depend on how long this
		/// run is.
		/// </summary>
		[MSGAttribute("SaveSelected")]
		IDCMD_FILETARGET_SAVE_SELECT,
		// 
		// 静默保存
		[MSGAttribute("SaveQuiet")]
		IDCMD_FILETARGET_SAVE_WITHOUTDIALOG,
		// 
		// nest优化编排中被选中的零件
		[MSGAttribute("SaveSelectProcess")]
		[TargetId(1)]
		TM_FILE_SAVESELECTPROCESS = 33007,
		// 
		// nest优化编排中被选中的零件(窗口级别的可等待/不可等待)
		[MSGAttribute("SaveSelectProcessSycn")]
		IDCMD_FILETARGET_SAVE_SELECT_PROCESS_SYNC = 50229,
		// 
		// 撤消的命令
		[MSGAttribute("Undo")]
		IDCMD_UNDOREDOTARGET_UNDO = 50240,
		/// <summary>
		/// Undo is set to 50240, so Undo_N takes 50241 and Redo after it takes 50242.
		/// </summary>
		[MSGAttribute("Undo_N")]
		IDCMD_UNDOREDOTARGET_UNDO_N,
		// 
		// 重做的命令
		[MSGAttribute("Redo")]
		IDCMD_UNDOREDOTARGET_REDO,
		/// <summary>
		/// Implicit value 50243. GetUndoRedoTags continues at 50244.
		/// </summary>
		[MSGAttribute("Redo_N")]
		IDCMD_UNDOREDOTARGET_REDO_N,
		// 
		// 得到撤消和重做的Tags
		[TargetId(2)]
		[MSGAttribute("GetUndoRedoTags")]
		IDCMD_UNDOREDOTARGET_GET_UNDOREDOTAGS,
		/// <summary>
		/// Implicit value 50245, with TargetId(2) like GetUndoRedoTags above. Swapping the order of
		/// these unvalued lines would swap their values too.
		/// </summary>
		[MSGAttribute("Undo_N_Target")]
		[TargetId(2)]
		IDCMD_UNDOREDOTARGET_UNDO_N_TARGET,
		/// <summary>
		/// Implicit value 50246, the end of the undo/redo run from 50240. Select restarts
		/// explicitly at 50272, so growing this run by a few members would not collide with it.
		/// </summary>
		[MSGAttribute("Redo_N_Target")]
		[TargetId(2)]
		IDCMD_UNDOREDOTARGET_REDO_N_TARGET,
		// 
		// 选择的命令
		[MSGAttribute("Select")]
		IDCMD_SELECTTARGET_SELECT = 50272,
		// 
		// 选择图中全部对象的命令
		[MSGAttribute("SelectAll")]
		IDCMD_SELECTTARGET_SELECTALL,

		
		// 
		// 反向选择的命令
		[MSGAttribute("SelectRev")]
		IDCMD_SELECTTARGET_SELECTREV,
		// 
		// 取消所有选择的命令
		[MSGAttribute("SelectCancel")]
		IDCMD_SELECTTARGET_CLEARSELECT,
		// 
		// 选择所有未闭合的命令
		[MSGAttribute("SelectUnclosed")]
		IDCMD_SELECTTARGET_SELECTUNCLOSE,
		/// <summary>
		/// Select is 50272, so SelectAll, SelectRev, SelectCancel and SelectUnclosed take 50273 to
		/// 50276, and SelectTiny takes 50277.
		/// </summary>
		[MSGAttribute("SelectTiny")]
		IDCMD_SELECTTARGET_SELECTTINY,
		/// <summary>
		/// Implicit value 50278.
		/// </summary>
		[MSGAttribute("SelectSimilar")]
		IDCMD_SELECTTARGET_SELECTSIMILAR,
		/// <summary>
		/// Implicit value 50279, the last before the colour-based selections.
		/// </summary>
		[MSGAttribute("SelectSimilarByAngle")]
		IDCMD_SELECTTARGET_SELECTSIMILAR_ANGLE,
		/// <summary>
		/// The colour selections count from 0 in their member names but from 1 in their keys:
		/// SELECTBYCOLOR0 is keyed SelectLayer1 and takes 50280. So SELECTBYCOLORn is 50280 + n and
		/// carries key SelectLayer(n + 1).
		/// </summary>
		[MSGAttribute("SelectLayer1")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR0,
		/// <summary>
		/// Index 1, key SelectLayer2, value 50281.
		/// </summary>
		[MSGAttribute("SelectLayer2")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR1,
		/// <summary>
		/// Index 2, key SelectLayer3, value 50282.
		/// </summary>
		[MSGAttribute("SelectLayer3")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR2,
		/// <summary>
		/// Index 3, key SelectLayer4, value 50283.
		/// </summary>
		[MSGAttribute("SelectLayer4")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR3,
		/// <summary>
		/// Index 4, key SelectLayer5, value 50284.
		/// </summary>
		[MSGAttribute("SelectLayer5")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR4,
		/// <summary>
		/// Index 5, key SelectLayer6, value 50285.
		/// </summary>
		[MSGAttribute("SelectLayer6")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR5,
		/// <summary>
		/// Index 6, key SelectLayer7, value 50286.
		/// </summary>
		[MSGAttribute("SelectLayer7")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR6,
		/// <summary>
		/// Index 7, key SelectLayer8, value 50287, the last colour member. SELECTBYTYPE0 then
		/// continues at 50288, and the type run ends with SELECTBYTYPE15 at 50303.
		/// </summary>
		[MSGAttribute("SelectLayer8")]
		IDCMD_SELECTTARGET_SELECTBYCOLOR7,
		// 
		// 选择点对象的命令
		[MSGAttribute("SelectDot")]
		IDCMD_SELECTTARGET_SELECTBYTYPE0,
		// 
		// 选择线段的命令
		[MSGAttribute("SelectLine")]
		IDCMD_SELECTTARGET_SELECTBYTYPE1,
		// 
		// 选择直线的命令
		[MSGAttribute("SelectBeeLine")]
		IDCMD_SELECTTARGET_SELECTBYTYPE2,
		// 
		// 选择圆的命令
		[MSGAttribute("SelectCircle")]
		IDCMD_SELECTTARGET_SELECTBYTYPE3,
		// 
		// 选择弧的命令
		[MSGAttribute("SelectArc")]
		IDCMD_SELECTTARGET_SELECTBYTYPE4,
		// 
		// 选择椭圆的命令
		[MSGAttribute("SelectEllipse")]
		IDCMD_SELECTTARGET_SELECTBYTYPE5,
		// 
		// 选择椭圆弧的命令
		[MSGAttribute("SelectEllipseArc")]
		IDCMD_SELECTTARGET_SELECTBYTYPE6,
		// 
		// 选象多段线的命令
		[MSGAttribute("SelectPolylineEx")]
		IDCMD_SELECTTARGET_SELECTBYTYPE7,
		// 
		// 选择长方形的命令
		[MSGAttribute("SelectRectangle")]
		IDCMD_SELECTTARGET_SELECTBYTYPE8,
		// 
		// 选择多边形的命令
		[MSGAttribute("SelectPolygon")]
		IDCMD_SELECTTARGET_SELECTBYTYPE9,
		// 
		// 选择星形的命令
		[MSGAttribute("SelectStar")]
		IDCMD_SELECTTARGET_SELECTBYTYPE10,
		// 
		// 选择折线的命令
		[MSGAttribute("SelectPolyline")]
		IDCMD_SELECTTARGET_SELECTBYTYPE11,
		// 
		// 选择cad路径的命令
		[MSGAttribute("SelectCadPath")]
		IDCMD_SELECTTARGET_SELECTBYTYPE12,
		// 
		// 选择组的命令
		[MSGAttribute("SelectGroup")]
		IDCMD_SELECTTARGET_SELECTBYTYPE13,
		// 
		// 选择文字的命令
		[MSGAttribute("SelectText")]
		IDCMD_SELECTTARGET_SELECTBYTYPE14,
		// 
		// 选择图片的命令
		[MSGAttribute("SelectBmp")]
		IDCMD_SELECTTARGET_SELECTBYTYPE15,
		// 
		// 显示/隐藏标尺的命令
		[MSGAttribute("ShowRuler")]
		IDCMD_COORMANAGETARGET_SHOWRULER = 50624,
		// 
		// 显示编号的命令
		[MSGAttribute("ShowOrder")]
		IDCMD_MANUALSORTTARGET_SHOWORDER = 54400,

		
		// 
		// 显示编号的命令
		[MSGAttribute("ShowOrderDegroup")]
		IDCMD_MANUALSORTTARGET_SHOWORDERDEGROUP = 54412,
		
		/// <summary>
		/// The explicit 54401 is needed because the member above is 54412; left unvalued, this line
		/// would become 54413. The unvalued members below count on from here, SpecifyOrder at 54402
		/// through OrderUndo at 54409.
		/// </summary>
		[MSGAttribute("ManualSetOrder")]
		IDCMD_OBJECTORDERTARGET_MANUSETORDER = 54401,
		
		/// <summary>
		/// Implicit value 54402.
		/// </summary>
		[MSGAttribute("SpecifyOrder")]
		IDCMD_OBJECTORDERTARGET_MANUSPECIFYORDER,
		
		/// <summary>
		/// Implicit value 54403.
		/// </summary>
		[MSGAttribute("OrderList")]
		IDCMD_OBJECTORDERTARGET_SETORDERLIST,
		
		/// <summary>
		/// Implicit value 54404.
		/// </summary>
		[MSGAttribute("SortToTop")]
		IDCMD_OBJECTORDERTARGET_SORTTOTOP,
		
		/// <summary>
		/// Implicit value 54405.
		/// </summary>
		[MSGAttribute("SortToBottom")]
		IDCMD_OBJECTORDERTARGET_SORTTOBOTTOM,
		
		/// <summary>
		/// Implicit value 54406.
		/// </summary>
		[MSGAttribute("ShowEmptyPath")]
		IDCMD_MANUALSORTTARGET_SHOWEMPTYPATH,
		
		/// <summary>
		/// Implicit value 54407.
		/// </summary>
		[MSGAttribute("ManualDraw")]
		IDCMD_MANUALSORTTARGET_MANUALDRAW,
		
		/// <summary>
		/// Implicit value 54408. Its key DrawLineOrder is a different string from DrawLine, which
		/// keys the line-drawing command at 50880.
		/// </summary>
		[MSGAttribute("DrawLineOrder")]
		IDCMD_MANUALSORTTARGET_DRAWLINE,
		
		/// <summary>
		/// Implicit value 54409, the last counted member of this ordering run.
		/// </summary>
		[MSGAttribute("OrderUndo")]
		IDCMD_OBJECTORDERTARGET_UNDO,
		
		/// <summary>
		/// Set explicitly to 54411, so the run does not reach 54410. ShowOrderDegroup above already
		/// holds 54412.
		/// </summary>
		[MSGAttribute("OrderExit")]
		IDCMD_OBJECTORDERTARGET_EXIT = 54411,
		
		// 
		// 自动设置编号的命令
		[MSGAttribute("AutoSetOrder")]
		IDCMD_OBJECTORDERTARGET_AUTOSETORDER = 50464,
		// 
		// 按组设置编号的命令
		[MSGAttribute("GroupSetOrder")]
		IDCMD_OBJECTORDERTARGET_GROUPSETORDER = 50465,
		// 
		// 画点的命令
		[MSGAttribute("DrawDot")]
		IDCMD_DRAWDOTTARGET_DRAWDOT = 50784,
		// 
		// 画线的命令
		[MSGAttribute("DrawLine")]
		IDCMD_DRAWLINETARGET_DRAWLINE = 50880,
		// 
		// 画圆的命令
		[MSGAttribute("DrawCircle")]
		IDCMD_DRAWCIRCLETARGET_DRAWCIRCLE = 50752,
		// 
		// 三点画圆的命令
		[MSGAttribute("DrawCircleBy3Point")]
		IDCMD_DRAWCIRCLEBY3POINTTARGET_DRAWCIRCLE = 54848,
		// 
		// 三点画弧的命令
		[MSGAttribute("DrawArcBy3Point")]
		IDCMD_DRAWARCBY3POINTTARGET_DRAWARC = 54880,
		// 
		// 半径画弧的命令
		[MSGAttribute("DrawArc")]
		IDCMD_DRAWARCTARGET_DRAWARC = 50720,
		// 
		// 画椭圆的命令
		[MSGAttribute("DrawEllipse")]
		IDCMD_DRAWELLIPSETARGET_DRAWELLIPSE = 50816,
		// 
		// 画椭圆弧的命令
		[MSGAttribute("DrawEllipseArc")]
		IDCMD_DRAWELLIPSEARCTARGET_DRAWELLIPSEARC = 50848,
		// 
		// 画长方形的命令
		[MSGAttribute("DrawRectangle")]
		IDCMD_DRAWRECTANGLETARGET_DRAWRECTANGLE = 50976,
		// 
		// 画多段线的命令
		[MSGAttribute("DrawPolyline")]
		IDCMD_DRAWPOLYLINETARGET_DRAWPOLYLINE = 50912,
		// 
		// 多段线确定的命令
		[MSGAttribute("DrawPolylineConfirm")]
		IDCMD_DRAWPOLYLINETARGET_CONFIRM = 50913,
		// 
		// 多段线取消的命令
		[MSGAttribute("DrawPolylineCancle")]
		IDCMD_DRAWPOLYLINETARGET_CANCEL = 50914,
		// 
		// 多段线闭合的命令
		[MSGAttribute("DrawPolylineClose")]
		IDCMD_DRAWPOLYLINETARGET_CLOSE = 50915,
		// 
		// 多段线直线的命令
		[MSGAttribute("DrawPolylineLine")]
		IDCMD_DRAWPOLYLINETARGET_LINE = 50916,
		// 
		// 多段线角度画弧的命令
		[MSGAttribute("DrawPolylineArcTangent")]
		IDCMD_DRAWPOLYLINETARGET_ARC_TANGENT = 50917,
		// 
		// 多段线三点画弧的命令
		[MSGAttribute("DrawPolylineArcThreePoints")]
		IDCMD_DRAWPOLYLINETARGET_ARC_3POINTS = 50918,
		// 
		// 多段线半径画弧的命令
		[MSGAttribute("DrawPolylineArcRadius")]
		IDCMD_DRAWPOLYLINETARGET_ARC_RADIUS = 50919,
		// 
		// 多段线凸度画弧的命令
		[MSGAttribute("DrawPolylineArcBulge")]
		IDCMD_DRAWPOLYLINETARGET_ARC_BULGE = 50920,
		// 
		// 画多边形的命令
		[MSGAttribute("DrawPolygon")]
		IDCMD_DRAWPOLYGONTARGET_DRAWPOLYGON = 50944,
		// 
		// 画跑道形长方形的命令
		[MSGAttribute("RunwayRectangle")]
		IDCMD_DRAWRUNWAYRECTANGLETARGET_DRAWRUNWAYANGLE = 55328,
		// 
		// 画星形的命令
		[MSGAttribute("DrawStar")]
		IDCMD_DRAWSTARTARGET_DRAWSTAR = 51008,
		// 
		// 画文字的命令
		[MSGAttribute("DrawText")]
		IDCMD_DRAWTEXTTARGET_DRAWTEXT = 51040,
		// 
		// 方金画交线
		[MSGAttribute("TubeIntersectingLine")]
		IDCMD_INTERSECTINGLINETARGET_INTERSECTINGLINE_TUBE = 51905,
		// 
		// 方管画横向网格线
		[MSGAttribute("TubeTransveral")]
		IDCMD_TRANSVERSALLINETARGET_TRANSVERSALLINE = 51906,
		// 
		// 画交线的命令
		[MSGAttribute("IntersectingLine")]
		IDCMD_INTERSECTINGLINETARGET_INTERSECTINGLINE = 51904,
		// 
		// 文字库的命令
		[MSGAttribute("Gallery")]
		IDCMD_GALLERYTARGET_GALLERY = 52192,
		// 
		// 捕捉开关的命令
		[MSGAttribute("Catch")]
		IDCMD_CATCHTARGET_SWITCH = 50593,
		// 
		// 捕捉设置的命令
		[MSGAttribute("CatchOption")]
		IDCMD_CATCHTARGET_OPTION = 50592,
		// 
		// 设置增量角度的命令
		[MSGAttribute("PolarAxisIncAngle")]
		IDCMD_CATCHPOLARAXISTARGET_SETINCANGLE = 52448,
		// 
		// 位移的命令
		[MSGAttribute("Translate")]
		IDCMD_TRANSLATETARGET_TRANSLATE = 50336,
		// 
		// 旋转的命令
		[MSGAttribute("Rotate")]
		IDCMD_ROTATETARGET_TRANSLATE = 50368,
		// 
		// 逆时针90度的命令
		[MSGAttribute("RotateCCW90")]
		IDCMD_ROTATECCW90TARGET_TRANSLATE = 50369,
		// 
		// 顺时针90度的命令
		[MSGAttribute("RotateCW90")]
		IDCMD_ROTATECW90TARGET_TRANSLATE = 50370,
		// 
		// 旋转180度的命令
		[MSGAttribute("Rotate180")]
		IDCMD_ROTATE180TARGET_TRANSLATE = 50371,
		// 
		// 缩放的命令
		[MSGAttribute("Scale")]
		IDCMD_SCALETARGET_TRANSLATE = 50688,
		// 
		// 修改大小的命令
		[MSGAttribute("ModifySize")]
		IDCMD_SCALETARGET_AUTOSCALE = 50689,
		// 
		// 左对齐的命令
		[MSGAttribute("AlignLeft")]
		IDCMD_ALIGNTARGET_ALIGN_LEFT = 50432,

		
		// 
		// 右对齐的命令
		[MSGAttribute("AlignRight")]
		IDCMD_ALIGNTARGET_ALIGN_RIGHT,
		
		// 
		// 顶端对齐的命令
		[MSGAttribute("AlignTop")]
		IDCMD_ALIGNTARGET_ALIGN_TOP,
		
		// 
		// 底端对齐的命令
		[MSGAttribute("AlignBottom")]
		IDCMD_ALIGNTARGET_ALIGN_BOTTOM,
		
		/// <summary>
		/// AlignLeft is 50432 and the align members after it give no value. AlignRight is 50433,
		/// AlignTop 50434, AlignBottom 50435 and this one 50436. The run continues through
		/// AlignMidLineH at 50437 to AlignDecentralV at 50440.
		/// </summary>
		[MSGAttribute("AlignCenter")]
		IDCMD_ALIGNTARGET_ALIGN_CENTERPOINT,
		
		// 
		// 垂直中线对齐的命令
		[MSGAttribute("AlignMidLineH")]
		IDCMD_ALIGNTARGET_ALIGN_MIDLINE_H,
		
		// 
		// 水平中线对齐的命令
		[MSGAttribute("AlignMidLineV")]
		IDCMD_ALIGNTARGET_ALIGN_MIDLINE_V,
		
		// 
		// 水平等比例分布的命令
		[MSGAttribute("AlignDecentralH")]
		IDCMD_ALIGNTARGET_ALIGN_DECENTRAL_H,
		
		// 
		// 垂直等比例分布的命令
		[MSGAttribute("AlignDecentralV")]
		IDCMD_ALIGNTARGET_ALIGN_DECENTRAL_V,
		
		// 
		// 成组的命令
		[MSGAttribute("Group")]
		IDCMD_GROUPTARGET_GROUP = 50400,
		// 
		// 解组的命令
		[MSGAttribute("BreakGroup")]
		IDCMD_GROUPTARGET_BREAKGROUP = 50401,
		// 
		// 矩阵阵列的命令
		[MSGAttribute("RectArray")]
		IDCMD_RECTARRAYTARGET_RECTARRAY = 50496,
		// 
		// 对称阵列的命令
		[MSGAttribute("CircleArray")]
		IDCMD_CIRCLEARRAYTARGET_CIRCLEARRAY = 50528,
		// 
		// 手动阵列的命令
		[MSGAttribute("ManualArray")]
		IDCMD_RECTARRAYTARGET_MANUALARRAY = 50497,
		// 
		// 连接的命令
		[MSGAttribute("Combine")]
		IDCMD_JOINTARGET_ONJOIN = 51712,
		/// <summary>
		/// Implicit value 51713, one above Combine at 51712.
		/// </summary>
		[MSGAttribute("CombineWithMultiMark")]
		IDCMD_JOINTARGET_ONJOINWITHMULTIMARK,
		// 
		// 共边的命令
		[MSGAttribute("CoEdge")]
		IDCMD_COEDGE_ONCOEDGE = 54176,
		// 
		// 管共边的命令
		[MSGAttribute("TubeCoEdge")]
		IDCMD_COEDGE_TUBECOEDGE = 54177,
		// 
		// 解体的命令
		[MSGAttribute("Explode")]
		IDCMD_EXPLODETARGET_EXPLODE = 53664,
		// 
		// 设置断点位置的命令(连接)
		[MSGAttribute("Break")]
		IDCMD_ADDBRIDGE_ADDBRIDGE = 51744,
		// 
		// 设置断点位置的命令
		[MSGAttribute("TruncateBreak")]
		IDCMD_ADDBRIDGE_TRUNCATEADDBRIDGE = 51745,
		// 
		// 显示/隐藏编号的命令
		[MSGAttribute("ShowPartMark")]
		IDCMD_PARTMARKTARGET_SHOWMARK = 52128,
		/// <summary>
		/// Implicit value 52129, after ShowPartMark at 52128. EditPartMark below then becomes
		/// 52130, so deleting this line would move EditPartMark down to 52129.
		/// </summary>
		[MSGAttribute("ShowTransveralLineMark")]
		IDCMD_PARTMARKTARGET_SHOWTRANSVERSALLINEMARK,
		// 
		// 修改编号位置的命令
		[MSGAttribute("EditPartMark")]
		IDCMD_PARTMARKTARGET_EDITMARK,
		// 
		// 管 编辑位置的命令
		[MSGAttribute("TubeLocation")]
		IDCMD_TUBELOCATIONTARGET_TUBELOCATION = 54080,
		// 
		// 管 切割进度条的命令
		[MSGAttribute("TubePartition")]
		IDCMD_TUBEPARTITIONTARGET_TUBEPARTITION = 54816,
		// 
		// 管 自定义阵列的命令
		[MSGAttribute("TubeArray")]
		IDCMD_TUBEARRAYTARGET_TUBEARRAY = 54208,
		// 
		// 测量
		[MSGAttribute("Measure")]
		IDCMD_DISTANCETARGET_DISTANCE = 51648,
		// 
		// 测量
		[MSGAttribute("3DMeasure")]
		IDCMD_DISTANCETARGET_3D_DISTANCE,
		// 
		// 智能修改补正
		[MSGAttribute("CadCheck")]
		IDCMD_CADCHECKERTARGET_CADCHECK = 52096,
		// 
		// 实时预处理
		[MSGAttribute("InstantProcessing")]
		IDCMD_CADPREPROCESSINGTARGET_PREPROCESSING = 53120,
		// 
		// 自交裁剪重叠线
		[MSGAttribute("ClipOverlapLine")]
		IDCMD_OVERLAPTARGET_SELFCLIPOVERLAP = 53056,
		// 
		// 智能平滑
		[MSGAttribute("Smoother")]
		IDCMD_SMOOTHTARGET_SMOOTH = 53152,
		// 
		// 多段线重定义
		[MSGAttribute("ReducePolyline")]
		IDCMD_REDUCEPOLYLINETARGET_REDUCEPOLYLINE = 54432,
		// 
		// 分解CAD文本
		[MSGAttribute("TranslateText")]
		IDCMD_TRANSLATETEXTTARGET_TRANSLATETEXT = 52160,
		// 
		// 1转圆
		[MSGAttribute("TransToCircle")]
		IDCMD_TRANSTOCIRCLETARGET_TRANSTOCIRCLE = 54336,
		// 
		// 1转线
		[MSGAttribute("RectangleToLine")]
		IDCMD_TRANSTOLINETARGET_TRANSTOLINE = 55296,
		// 
		// 给出切割角度
		[MSGAttribute("ReleaseAngle")]
		IDCMD_RELEASEANGLETARGET_RELEASEANGLE = 53824,
		// 
		// 倒角处理
		[MSGAttribute("Chamfer")]
		IDCMD_CHAMFERTARGET_CHAMFER = 51840,
		// 
		// 桥接
		[MSGAttribute("Bridge")]
		IDCMD_BRIDGETARGET_BRIDGE = 53792,
		// 
		// 设置原点的命令
		[MSGAttribute("SetOrigin")]
		IDCMD_SETORIGIN_SET = 52064,
		// 
		// 设置原点的命令
		[MSGAttribute("SetOriginByMouse")]
		IDCMD_SETORIGIN_BYMOUSE = 52065,
		// 
		// 设置泊位的命令
		[MSGAttribute("SetBerth")]
		IDCMD_SETBERTH_SET = 52066,
		// 
		// 截单边识别孔标
		[MSGAttribute("TruncationRecognition")]
		IDCMD_TRUNCATIONEDITOR_SETTRUNCATIONRECOGNITION = 55264,
		// 
		// 截上单边
		[MSGAttribute("SetUpTruncation")]
		IDCMD_TRUNCATIONEDITOR_SETUPTRUNCATION = 55265,
		// 
		// 截下单边
		[MSGAttribute("SetLowTruncation")]
		IDCMD_TRUNCATIONEDITOR_SETLOWTRUNCATION = 55266,
		// 
		// 取消识别
		[MSGAttribute("CancelTruncation")]
		IDCMD_TRUNCATIONEDITOR_CANCELTRUNCATION = 55267,
		// 
		// 冷却点的命令
		[MSGAttribute("CoolSpot")]
		IDCMD_TECHNICSTARGET_COOLSPOT = 54737,
		// 
		// 清冷却点的命令
		[MSGAttribute("ClearCoolSpot")]
		IDCMD_TECHNICSTARGET_CLEARCOOLSPOT = 54738,
		// 
		// 微连接的命令
		[MSGAttribute("MicroConnect")]
		IDCMD_TECHNICSTARGET_MICROCONNECT = 54735,
		// 
		// 清除微连接的命令
		[MSGAttribute("ClearMicroConnect")]
		IDCMD_TECHNICSTARGET_CLEARMICROCONNECT = 54736,
		// 
		// 斩切的命令
		[MSGAttribute("Chop")]
		IDCMD_TECHNICSTARGET_CHOP = 54739,
		// 
		// 清除斩切的命令
		[MSGAttribute("ClearChop")]
		IDCMD_TECHNICSTARGET_CLEARCHOP = 54740,
		// 
		// 角斩切的命令
		[MSGAttribute("CornerChop")]
		IDCMD_TECHNICSTARGET_CORNERCHOP = 54741,
		// 
		// 清除角斩切的命令
		[MSGAttribute("ClearCornerChop")]
		IDCMD_TECHNICSTARGET_CLEARCORNERCHOP = 54742,
		// 
		// 切环的命令
		[MSGAttribute("RingCut")]
		IDCMD_TECHNICSTARGET_RINGCUT = 54743,
		// 
		// 清除环切的命令
		[MSGAttribute("ClearRingCut")]
		IDCMD_TECHNICSTARGET_CLEARRINGCUT = 54745,
		// 
		// 设置刀补的命令
		[MSGAttribute("SetCrc")]
		IDCMD_TECHNICSTARGET_CRC = 54727,
		// 
		// 清除刀补的命令
		[MSGAttribute("ClearCrc")]
		IDCMD_TECHNICSTARGET_CLEARCRC = 54728,
		// 
		// 内孔补偿
		[MSGAttribute("InnerCompensation")]
		IDCMD_INNERDIAFIRSTTARGET_INNERCOMPENSATION = 54753,
		// 
		// 清除内孔补偿的命令
		[MSGAttribute("ClearInnerCompensation")]
		IDCMD_TECHNICSTARGET_CLEARINNERCOMPENSATION = 54754,
		// 
		// 扫描直线的命令
		[MSGAttribute("ScanLine")]
		IDCMD_TECHNICSTARGET_LINESCANCUT = 54720,
		// 
		// 扫描圆弧的命令
		[MSGAttribute("ScanArc")]
		IDCMD_TECHNICSTARGET_ARCSCANCUT = 54721,
		// 
		// 扫描LED上文字的命令
		[MSGAttribute("ScanLED")]
		IDCMD_TECHNICSTARGET_LEDONTEXTSCANCUT = 54722,
		// 
		// 扫描跑道的命令
		[MSGAttribute("ScanRunway")]
		IDCMD_TECHNICSTARGET_RUNWAYSCANCUT = 54723,
		// 
		// 扫描扇形的命令
		[MSGAttribute("ScanSector")]
		IDCMD_TECHNICSTARGET_SECTORSCANCUT = 54724,
		// 
		// 扫描圆环的命令
		[MSGAttribute("ScanRing")]
		IDCMD_TECHNICSTARGET_RINGSCANCUT = 54725,
		// 
		// 清除连续扫描的命令
		[MSGAttribute("CancelScan")]
		IDCMD_TECHNICSTARGET_CLEARSCANCUT = 54726,
		// 
		// 随板孔的命令
		[MSGAttribute("Hole")]
		IDCMD_TECHNICSTARGET_HOLE = 54750,
		// 
		// 取消随板孔的命令
		[MSGAttribute("ClearHole")]
		IDCMD_TECHNICSTARGET_CLEARHOLE = 54751,
		// 
		// 设置进退刀的命令
		[MSGAttribute("SetLeadLine")]
		IDCMD_TECHNICSTARGET_LEADLINE = 54729,
		// 
		// 设置进退刀的命令
		[MSGAttribute("SetTruncateEditLeadLine")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITLEADLINE = 54760,
		// 
		// 编辑刀路进退刀的命令
		[MSGAttribute("SetToolPathEditLeadLine")]
		IDCMD_TECHNICSTARGET_TOOLPATHEDITLEADLINE = 54761,
		// 
		// 截一键切割
		[MSGAttribute("SetTruncateEditOneKeyCut")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITONEKEYCUT = 54762,
		// 
		// 单边归正
		[MSGAttribute("SetTruncateEditOneKeyFlatSteel")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITONEKEYFLATSTEEL = 54764,
		// 
		// 双边归正
		[MSGAttribute("SetTruncateEditOneKeyFlaCSteel")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITONEKEYFLACSTEEL = 54765,
		// 
		// 清除法线调整
		[MSGAttribute("ClearNormalAdjust")]
		IDCMD_TECHNICSTARGET_CLEARNORMALADJUST = 54771,
		// 
		// 截I型管自动分段
		[MSGAttribute("SetTruncateEditISteelTubeAutoSubsection")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITISTEELTUBEAUTOUBSECTION = 54766,
		// 
		// 截L,C型管自动分段
		[MSGAttribute("SetTruncateEditLorCTubeAutoSubsection")]
		IDCMD_TECHNICSTARGET_TRUNCATEEDITLORCTUBEAUTOUBSECTION = 54767,
		// 
		// 清除截编辑功能
		[MSGAttribute("ClearTruncateEdit")]
		IDCMD_TECHNICSTARGET_CLEARTRUNCATEEDIT = 54763,
		// 
		// 设置起始点的命令
		[MSGAttribute("SetLeadLineStart")]
		IDCMD_TECHNICSTARGET_SETLEADLINESTART = 54731,
		// 
		// 清除进退刀的命令
		[MSGAttribute("ClearLeadLine")]
		IDCMD_TECHNICSTARGET_CLEARLEADLINE = 54730,
		// 
		// 清除编辑刀路的命令
		[MSGAttribute("ClearToolPathEdit")]
		IDCMD_TOOLPATH_CLEARTOOLPATH = 54768,
		// 
		// 不进行相连处理的命令
		[MSGAttribute("SealNone")]
		IDCMD_TECHNICSTARGET_SEALNONE = 54732,
		// 
		// 进行间隙相连的命令
		[MSGAttribute("SealGap")]
		IDCMD_TECHNICSTARGET_SEALGAP = 54733,
		// 
		// 进行过切相连的命令
		[MSGAttribute("SealOver")]
		IDCMD_TECHNICSTARGET_SEALOVER = 54734,
		/// <summary>
		/// Set to 54752, just below the inner-hole compensation pair at 54753 and 54754. The
		/// technics members around it give explicit values, so their listing order does not decide
		/// their numbers.
		/// </summary>
		[MSGAttribute("CheckLeadLine")]
		IDCMD_TECHNICSTARGETEX_LEADLINECHECK = 54752,
		// 
		// 显示起点的命令
		[MSGAttribute("ShowStartPoint")]
		IDCMD_TECHNICSTARGET_SHOWSTARTPOINT = 54746,
		// 
		// 显示微连接标记的命令
		[MSGAttribute("ShowMicroConnectMark")]
		IDCMD_TECHNICSTARGETEX_SHOWMICROCONNECTMARK = 54759,
		// 
		// 棱边抖动的命令
		[MSGAttribute("OverArrisJiggle")]
		IDCMD_TECHNICSTARGET_OVERARRISJIGGLE = 54744,
		// 
		// 设置焊接工艺
		[MSGAttribute("SetWeld")]
		IDCMD_TECHNICSTARGET_WELD = 54755,
		// 
		// 设置焊接工艺
		[MSGAttribute("SetWeldSelect")]
		IDCMD_TECHNICSTARGET_WELD_SELECT = 54756,
		// 
		// 设置焊接工艺
		[MSGAttribute("SetWeldAll")]
		IDCMD_TECHNICSTARGET_WELD_ALLCAD = 54757,
		// 
		// 清除焊接
		[MSGAttribute("ClearWeld")]
		IDCMD_TECHNICSTARGET_CLEARWELD = 54758,
		// 
		// 切割锪孔
		[MSGAttribute("Counterbore")]
		IDCMD_TECHNICSTARGETEX_COUNTERBORE = 54769,
		// 
		// 清除切割锪孔
		[MSGAttribute("ClearCounterbore")]
		IDCMD_TECHNICSTARGETEX_CLEARCOUNTERBORE = 54770,
		// 
		// 即时设置的命令
		[MSGAttribute("InstantSetting")]
		IDCMD_INSTANTSETTINGTARGET_SETTING = 52960,
		// 
		// 设置手动补入线的命令
		[MSGAttribute("SetManualInsert")]
		IDCMD_VERTICALINSERTTARGET_SETMANUALINSERT = 54144,
		// 
		// 清除补入线的命令
		[MSGAttribute("ClearVerticalInsert")]
		IDCMD_VERTICALINSERTTARGET_CLEARVERTICALINSERT = 54146,
		// 
		// 设置自动补入线的命令
		[MSGAttribute("SetAutoInsert")]
		IDCMD_VERTICALINSERTTARGET_SETAUTOINSERT = 54145,
		// 
		// 设置延长点闭合的命令
		[MSGAttribute("SetMultipleAutoInsert")]
		IDCMD_VERTICALINSERTTARGET_SETMULTIPLEAUTOINSERT = 54147,
		// 
		// 设置回退刀模闭合标识的命令
		[MSGAttribute("BackChuckMoveFlag")]
		IDCMD_CHUCKMOVEFLAGTARGET_BACK = 54464,
		// 
		// 设置前进刀模闭合标识的命令
		[MSGAttribute("ForwardChuckMoveFlag")]
		IDCMD_CHUCKMOVEFLAGTARGET_FORWARD = 54465,
		// 
		// 设置自动刀模闭合标识的命令
		[MSGAttribute("AutoChuckMoveFlag")]
		IDCMD_CHUCKMOVEFLAGTARGET_AUTO = 54466,
		// 
		// 清除刀模闭合标识的命令
		[MSGAttribute("ClearChuckMoveFlag")]
		IDCMD_CHUCKMOVEFLAGTARGET_CLEAR = 54467,
		// 
		// 显示三维视图的命令
		[MSGAttribute("Show3DView")]
		IDCMD_3DVIEWTARGET_SHOW3DVIEWDLG = 54912,
		/// <summary>
		/// Implicit value 54913, one above Show3DView at 54912. Translate3DView below is explicit
		/// at 54914, so one more unvalued member inserted here would take 54914 too.
		/// </summary>
		[MSGAttribute("Fit3DView")]
		IDCMD_3DVIEWTARGET_FIT3DVIEWDLG,
		/// <summary>
		/// Explicit 54935 starts a short run. ShowCenteringMark and ShowNestAdobeFront count on to
		/// 54936 and 54937, and ShowTubeBevel, AssignPoint and StartFromAssignPoint, set explicitly
		/// further down, fill 54938 to 54940.
		/// </summary>
		[MSGAttribute("Show3DNormal")]
		IDCMD_3DVIEWTARGET_SHOW3DNORMAL = 54935,
		/// <summary>
		/// Implicit value 54936.
		/// </summary>
		[MSGAttribute("ShowCenteringMark")]
		IDCMD_3DVIEWTARGET_SHOW3DCENTERINGMARK,
		/// <summary>
		/// Implicit value 54937. The next member is explicit, so the run stops here.
		/// </summary>
		[MSGAttribute("ShowNestAdobeFront")]
		IDCMD_3DVIEWTARGET_SHOWNESTADOBEFRONT,
		// 平移三维视图的命令
		[MSGAttribute("Translate3DView")]
		IDCMD_3DVIEWTARGET_TRANSLATE = 54914,
		// 放大三维视图的命令
		[MSGAttribute("Zoom3DByRect")]
		IDCMD_3DVIEWTARGET_ZOOMBYRECT = 54915,
		// 选择切割件的命令
		[MSGAttribute("Select3DCad")]
		IDCMD_3DVIEWTARGET_SELECTCAD = 54916,
		// 正视图的命令
		[MSGAttribute("SetFront3DView")]
		IDCMD_3DVIEWTARGET_FRONTVIEW = 54918,
		// 背视图的命令
		[MSGAttribute("SetBack3DView")]
		IDCMD_3DVIEWTARGET_BACKVIEW = 54919,
		// 左视图的命令
		[MSGAttribute("Set3DLeftView")]
		IDCMD_3DVIEWTARGET_LEFTVIEW = 54920,
		// 右视图的命令
		[MSGAttribute("Set3DRightView")]
		IDCMD_3DVIEWTARGET_RIGHTVIEW = 54921,
		// 顶视图的命令
		[MSGAttribute("Set3DTopView")]
		IDCMD_3DVIEWTARGET_TOPVIEW = 54922,
		// 底视图的命令
		[MSGAttribute("Set3DBottomView")]
		IDCMD_3DVIEWTARGET_BOTTOMVIEW = 54923,
		// 默认视图的命令
		[MSGAttribute("Best3DView")]
		IDCMD_3DVIEWTARGET_DEFAULTVIEW = 54917,
		// 缩放到适合窗口的命令
		[MSGAttribute("Fitt3DView")]
		IDCMD_3DVIEWTARGET_BESTVIEW = 54924,
		// 镜空面的命令
		[MSGAttribute("HollowNull")]
		IDCMD_3DVIEWTARGET_HOLLOWNULL = 54925,
		// 充实面的命令
		[MSGAttribute("HollowFill")]
		IDCMD_3DVIEWTARGET_HOLLOWFILL = 54926,
		// 线框的命令
		[MSGAttribute("WireFrame")]
		IDCMD_3DVIEWTARGET_WIREFRAME = 54927,
		// 手动设置排版起点的命令
		[MSGAttribute("AssignPoint")]
		IDCMD_3DVIEWTARGET_ASSIGNPOINT = 54939,
		// 从自定义起始点开始排版
		[MSGAttribute("StartFromAssignPoint")]
		IDCMD_3DVIEWTARGET_STARTFROMASSIGNPOINT = 54940,
		// 
		// 管设置切割配置的命令
		[MSGAttribute("SetTubeConfig")]
		IDCMD_TUBETARGET_TUBESETTING = 54016,
		/// <summary>
		/// Set to 53361, first of four explicit truncate optimize and supplement members that fill
		/// 53361 to 53364.
		/// </summary>
		[MSGAttribute("TruncateOptimize")]
		IDCMD_NESTTARGETEX_PARTTRUNCATECOMPLETE = 53361,
		/// <summary>
		/// Explicit 53362.
		/// </summary>
		[MSGAttribute("ClearTruncateOptimize")]
		IDCMD_NESTTARGETEX_CLEARPARTTRUNCATECOMPLETE = 53362,
		/// <summary>
		/// Explicit 53363.
		/// </summary>
		[MSGAttribute("TruncateSupplement")]
		IDCMD_NESTTARGETEX_PARTTRUNCATESUPPLEMENT = 53363,
		/// <summary>
		/// Explicit 53364.
		/// </summary>
		[MSGAttribute("ClearTruncateSupplement")]
		IDCMD_NESTTARGETEX_CLEARPARTTRUNCATESUPPLEMENT = 53364,
		/// <summary>
		/// ImportPartList has no value, so it becomes 53365, one above ClearTruncateSupplement.
		/// Moving this line elsewhere in the list would give it a different number.
		/// </summary>
		[MSGAttribute("ImportPartList")]
		IDCMD_NESTTARGETEX_IMPORTPARTLIST,
		// 
		// 管插入零件的命令
		[MSGAttribute("ImportPart")]
		IDCMD_NESTTARGET_IMPORTFILE = 53314,
		// 
		// 管插入标准件的命令
		[MSGAttribute("ImportStandardPart")]
		IDCMD_NESTTARGET_IMPORTSTANDARD = 53315,
		// 
		// 管插入包边件的命令
		[MSGAttribute("ImportWrappingPart")]
		IDCMD_NESTTARGET_IMPORTWRAPPING = 53316,
		
		// 管导入Dxf文件
		[MSGAttribute("Import3DPart")]
		IDCMD_NESTTARGET_DRAW3DPART = 53317,
		
		// 管导入Dxf文件改输入截面为
		[MSGAttribute("Import3DFilePart")]
		IDCMD_TUBPARTCADCAMEDITTARGET_P3DEDIT = 53318,
		
		// 管段个数编辑
		[MSGAttribute("TubePartSectionCombine")]
		IDCMD_NESTTARGET_SECTIONCOMBINE = 53319,
		
		// 管段数组解散
		[MSGAttribute("TubePartSectionSeperate")]
		IDCMD_NESTTARGET_SECTIONSEPERATE = 53320,
		
		// 设置管零件标签
		[MSGAttribute("SetTubePartCadLabel")]
		IDCMD_TUBECADLABELTARGET_SETTUBECADLABEL = 53353,
		
		// 清除选中管零件标签
		[MSGAttribute("ClearSelectTubeCadLabel")]
		IDCMD_TUBECADLABELTARGET_CLEARSELECTETUBECADLABEL = 53354,
		// 
		// 导入板材的命令
		[MSGAttribute("ImportAdobe")]
		IDCMD_NESTTARGET_IMPORTPLATE = 53321,
		// 
		// 显示Nest窗口的命令
		[MSGAttribute("ShowNestWindow")]
		IDCMD_NESTTARGET_SHOWWINDOW = 53340,
		// 
		// 全局排版命令
		[MSGAttribute("DoNesting")]
		IDCMD_NESTTARGET_NEST = 53312,
		// 
		// 一键排版命令
		[MSGAttribute("OneKeyNest")]
		IDCMD_NESTTARGET_ONEKEYNEST = 53338,
		// 
		// 双模式排版命令
		[MSGAttribute("BestrewNest")]
		IDCMD_NESTTARGET_BESTREW,
		
		// 贪吃蛇排版
		[MSGAttribute("LEDNest")]
		IDCMD_NESTTARGET_LEDNEST = 54528,
		
		// 报数检查
		[MSGAttribute("CircleNumCheck")]
		IDCMD_NESTTARGET_CHECK = 54530,
		
		// 大小调整
		[MSGAttribute("CircleAdjust")]
		IDCMD_NESTTARGET_ADJUST = 54532,
		
		// 消除
		[MSGAttribute("CircleErase")]
		IDCMD_NESTTARGET_ERASE = 54531,
		// 
		// 更新结果命令
		[MSGAttribute("UpdateResult")]
		IDCMD_NESTTARGET_UPDATERESULT = 53341,
		// 
		// 选择零件命令
		[MSGAttribute("SelectImortPart")]
		IDCMD_NESTTARGET_SELECTIMPORTPART = 53322,
		// 
		// 选择编排命令
		[MSGAttribute("SelectImortPlate")]
		IDCMD_NESTTARGET_SELECTIMPORTPLATE = 53323,
		// 
		// 命令窗中开始分屏动画命令
		[MSGAttribute("StartSimulation")]
		IDCMD_SIMULATIONTARGET_ANIMATIONSTART = 55046,
		// 
		// 命令窗中暂停分屏动画命令
		[MSGAttribute("PauseSimulation")]
		IDCMD_SIMULATIONTARGET_ANIMATIONPAUSE = 55047,
		// 
		// 命令窗中停止分屏动画命令
		[MSGAttribute("StopSimulation")]
		IDCMD_SIMULATIONTARGET_ANIMATIONSTOP = 55048,

		
		// 
		// 调节播放速度
		[MSGAttribute("SimulationSpeed")]
		[TargetId(152)]
		TM_ANIMATIONSPEED = 32959,
		
		// 管开始碰撞检测
		[MSGAttribute("CollisionDetection")]
		IDCMD_COLLISIONDETECTIONT_DETECTION = 55136,
		
		// 关闭碰撞检测
		[MSGAttribute("CloseCollisionDetection")]
		IDCMD_COLLISIONDETECTIONT_CLOSEDETECTION = 55104,
		// 
		// 打开选择切割模型对话框
		[MSGAttribute("OpenCutModelsDlg")]
		IDCMD_NORMALEDIT_CUTMODELSDLG = 55174,
		// 旋转断面
		[MSGAttribute("RotatePreFace")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET_ROTATEPREFACE = 55208,
		// 旋转下个断面
		[MSGAttribute("RotateNextFace")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET_ROTATENEXTFACE = 55209,
		// 按角度旋转
		[MSGAttribute("ManualAdjust")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET_ROTATEBYANGLE = 55210,
		// 默认旋转
		[MSGAttribute("RotateReset")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET_ROTATEDEFAULT = 55211,
		// 手动添加排版结果执行命令
		[MSGAttribute("ManualAddNestResult")]
		IDCMD_MANUALNEST_MANUALADDNESTRESULT = 55082,
		// 手动排版参数命令
		[MSGAttribute("ManualNestParam")]
		IDCMD_MANUALNEST_MANUALNESTPARAM = 55081,
		// 手动添加管零件命令
		[MSGAttribute("ManualAddTubePart")]
		IDCMD_MANUALNEST_MANUALADDTUBEPART = 55083,
		// 手动添加管(首尾衔接,悬浮),功能级别的
		[MSGAttribute("ManualAddTubePartFunc")]
		IDCMD_MANUALNEST_MANUALADDTUBEPARTFUNC = 55084,
		// 手动删除管零件命令
		[MSGAttribute("ManualDeleteTubePart")]
		IDCMD_MANUALNEST_MANUALDELETETUBEPART = 55085,
		// 
		// 共边命令
		[MSGAttribute("PartCoEdge")]
		IDCMD_MANUALNEST_PARTCOEDGE = 55079,
		// 
		// 解除共边命令
		[MSGAttribute("DissolvePartCoEdge")]
		IDCMD_MANUALNEST_DISSOLVEPARTCOEDGE = 55080,
		// 
		// 手动排版将零件向前移动
		[MSGAttribute("PartMoveForward")]
		IDCMD_MANUALNEST_PARTMOVEFORWARD = 55072,
		// 
		// 手动排版将零件向后移动
		[MSGAttribute("PartMoveBackward")]
		IDCMD_MANUALNEST_PARTMOVEBACKWARD = 55073,
		// 
		// 手动排版将零件移动到最前面
		[MSGAttribute("PartMove2Front")]
		IDCMD_MANUALNEST_PARTMOVE2FRONT = 55074,
		// 
		// 手动排版将零件移动到最后面
		[MSGAttribute("PartMove2Back")]
		IDCMD_MANUALNEST_PARTMOVE2BACK = 55075,
		// 手动排版零件逆时针旋转
		[MSGAttribute("PartAnticlockwiseRotate")]
		IDCMD_MANUALNEST_PARTANTICLOCKWISEROTATE = 55076,
		// 
		// 手动排版零件顺时针旋转
		[MSGAttribute("PartClockwiseRotate")]
		IDCMD_MANUALNEST_PARTCLOCKWISEROTATE = 55077,
		// 
		// 管反转命令
		[MSGAttribute("PartInvert")]
		IDCMD_MANUALNEST_PARTINVERT = 55078,
		// 
		// 菜单的Language0命令
		[MSGAttribute("Lang0")]
		IDCMD_LANGUAGETARGET_LANG0 = 52768,
		/// <summary>
		/// LANG0 is 52768 and the language members after it give no value, so LANGn is 52768 + n.
		/// Here n = 1 gives 52769.
		/// </summary>
		[MSGAttribute("Lang1")]
		IDCMD_LANGUAGETARGET_LANG1,
		/// <summary>
		/// Implicit value 52770.
		/// </summary>
		[MSGAttribute("Lang2")]
		IDCMD_LANGUAGETARGET_LANG2,
		/// <summary>
		/// Implicit value 52771.
		/// </summary>
		[MSGAttribute("Lang3")]
		IDCMD_LANGUAGETARGET_LANG3,
		/// <summary>
		/// Implicit value 52772.
		/// </summary>
		[MSGAttribute("Lang4")]
		IDCMD_LANGUAGETARGET_LANG4,
		/// <summary>
		/// Implicit value 52773.
		/// </summary>
		[MSGAttribute("Lang5")]
		IDCMD_LANGUAGETARGET_LANG5,
		/// <summary>
		/// Implicit value 52774.
		/// </summary>
		[MSGAttribute("Lang6")]
		IDCMD_LANGUAGETARGET_LANG6,
		/// <summary>
		/// Implicit value 52775.
		/// </summary>
		[MSGAttribute("Lang7")]
		IDCMD_LANGUAGETARGET_LANG7,
		/// <summary>
		/// Implicit value 52776.
		/// </summary>
		[MSGAttribute("Lang8")]
		IDCMD_LANGUAGETARGET_LANG8,
		/// <summary>
		/// Implicit value 52777.
		/// </summary>
		[MSGAttribute("Lang9")]
		IDCMD_LANGUAGETARGET_LANG9,
		/// <summary>
		/// LANG10 is 52768 + 10 = 52778.
		/// </summary>
		[MSGAttribute("Lang10")]
		IDCMD_LANGUAGETARGET_LANG10,
		/// <summary>
		/// Implicit value 52779.
		/// </summary>
		[MSGAttribute("Lang11")]
		IDCMD_LANGUAGETARGET_LANG11,
		/// <summary>
		/// Implicit value 52780.
		/// </summary>
		[MSGAttribute("Lang12")]
		IDCMD_LANGUAGETARGET_LANG12,
		/// <summary>
		/// Implicit value 52781.
		/// </summary>
		[MSGAttribute("Lang13")]
		IDCMD_LANGUAGETARGET_LANG13,
		/// <summary>
		/// Implicit value 52782.
		/// </summary>
		[MSGAttribute("Lang14")]
		IDCMD_LANGUAGETARGET_LANG14,
		/// <summary>
		/// Implicit value 52783.
		/// </summary>
		[MSGAttribute("Lang15")]
		IDCMD_LANGUAGETARGET_LANG15,
		/// <summary>
		/// Implicit value 52784.
		/// </summary>
		[MSGAttribute("Lang16")]
		IDCMD_LANGUAGETARGET_LANG16,
		/// <summary>
		/// Implicit value 52785.
		/// </summary>
		[MSGAttribute("Lang17")]
		IDCMD_LANGUAGETARGET_LANG17,
		/// <summary>
		/// Implicit value 52786.
		/// </summary>
		[MSGAttribute("Lang18")]
		IDCMD_LANGUAGETARGET_LANG18,
		/// <summary>
		/// Implicit value 52787.
		/// </summary>
		[MSGAttribute("Lang19")]
		IDCMD_LANGUAGETARGET_LANG19,
		/// <summary>
		/// Implicit value 52788.
		/// </summary>
		[MSGAttribute("Lang20")]
		IDCMD_LANGUAGETARGET_LANG20,
		/// <summary>
		/// Implicit value 52789.
		/// </summary>
		[MSGAttribute("Lang21")]
		IDCMD_LANGUAGETARGET_LANG21,
		/// <summary>
		/// Implicit value 52790.
		/// </summary>
		[MSGAttribute("Lang22")]
		IDCMD_LANGUAGETARGET_LANG22,
		/// <summary>
		/// Implicit value 52791, ending the 24 contiguous language values from 52768. The
		/// view-translate command after it is explicit at 51552, so the language run does not
		/// continue into it.
		/// </summary>
		[MSGAttribute("Lang23")]
		IDCMD_LANGUAGETARGET_LANG23,
		// 
		// 平移视图拖动的命令
		[MSGAttribute("ViewTranslate")]
		IDCMD_VIEWPORTTRANSLATEBYDRAGTARGET_TRANSLATEBYDRAG = 51552,
		// 缩放视图拖动的命令
		[MSGAttribute("ZoonByDrag")]
		IDCMD_VIEWPORTZOOMBYDRAGTARGET_ZOOMBYDRAG = 51584,
		// 矩形缩放视图的命令
		[MSGAttribute("ZoonByRect")]
		IDCMD_VIEWPORTZOOMBYRECTTARGET_ZOOMBYRECT = 51616,
		// 适应窗口的命令
		[MSGAttribute("FitWindow")]
		IDCMD_VIEWPORTADJUSTTARGET_FITWINDOW = 51520,
		// 放大视图的命令
		[MSGAttribute("ZoomIn")]
		IDCMD_VIEWPORTADJUSTTARGET_ZOOMIN,
		/// <summary>
		/// FitWindow is 51520 and ZoomIn counts on to 51521, so ZoomOut takes 51522.
		/// </summary>
		[MSGAttribute("ZoomOut")]
		IDCMD_VIEWPORTADJUSTTARGET_ZOOMOUT,
		// 显示方向的命令
		[MSGAttribute("ShowDir")]
		IDCMD_DIRECTIONTARGET_ADDARROW = 51680,
		/// <summary>
		/// Implicit value 51681, after ShowDir at 51680. The two members after it are explicit and
		/// listed out of numeric order: TruncationReverse at 51683 comes before SetDir at 51682.
		/// </summary>
		[MSGAttribute("ReverseDir")]
		IDCMD_DIRECTIONTARGET_REVERSEDIRECTION,
		// 截边反转 
		[MSGAttribute("TruncationReverse")]
		IDCMD_DIRECTIONTARGET_TRUNCATIONREVERSE = 51683,
		// 设置方向的命令
		[MSGAttribute("SetDir")]
		IDCMD_DIRECTIONTARGET_SETDIRECTION = 51682,
		// 剪切的命令
		[MSGAttribute("Cut")]
		IDCMD_CLIPBOARDTARGET_CUT = 51776,
		// 拷贝的命令
		[MSGAttribute("Copy")]
		IDCMD_CLIPBOARDTARGET_COPY,
		// 
		// 粘贴的命令
		[MSGAttribute("Paste")]
		IDCMD_CLIPBOARDTARGET_PASTE,
		// 
		// 成组粘贴的命令
		[MSGAttribute("PasteAsGroup")]
		IDCMD_CLIPBOARDTARGET_PASTEASGROUP,
		// 
		// 清空剪切板的命令
		[MSGAttribute("ClearClipBoard")]
		IDCMD_CLIPBOARDTARGET_CLEAR,
		// 删除的命令
		[MSGAttribute("Delete")]
		IDCMD_DELETETARGET_DELETE = 51808,
		// 删除所有点对象的命令
		[MSGAttribute("DeleteDot")]
		IDCMD_DELETETARGET_DELETEDOT,
		// 删除所有线段对象的命令
		[MSGAttribute("DeleteLine")]
		IDCMD_DELETETARGET_DELETELINE,
		// 删除所有折线对象的命令
		[MSGAttribute("DeletePolyline")]
		IDCMD_DELETETARGET_DELETEPOLYLINE,
		// 删除所有圆对象的命令
		[MSGAttribute("DeleteCircle")]
		IDCMD_DELETETARGET_DELETECIRCLE,
		// 删除所有弧对象的命令
		[MSGAttribute("DeleteArc")]
		IDCMD_DELETETARGET_DELETEARC,
		/// <summary>
		/// The delete members count up from Delete at 51808 without values, so DeleteEllipse is
		/// 51814. The run continues to TrimSelfIntersection at 51824, and an unvalued member
		/// inserted above would shift all of those by one.
		/// </summary>
		[MSGAttribute("DeleteEllipse")]
		IDCMD_DELETETARGET_DELETELLIPSE,
		// 
		// 删除所有椭圆弧对象的命令
		[MSGAttribute("DeleteEllipseArc")]
		IDCMD_DELETETARGET_DELETEELLIPSEARC,
		// 
		// 删除所有多边形对象的命令
		[MSGAttribute("DeletePolygon")]
		IDCMD_DELETETARGET_DELETEPOLYGON,
		// 删除所有长方形对象的命令
		[MSGAttribute("DeleteRectangle")]
		IDCMD_DELETETARGET_DELETERECTANGLE,
		// 删除所有文字对象的命令
		[MSGAttribute("DeleteText")]
		IDCMD_DELETETARGET_DELETETEXT,
		// 删除所有星形对象的命令
		[MSGAttribute("DeleteStar")]
		IDCMD_DELETETARGET_DELETESTAR,
		// 删除所有组的命令
		[MSGAttribute("DeleteGroup")]
		IDCMD_DELETETARGET_DELETEGROUP,
		// 删除坐标轴的命令
		[MSGAttribute("DeleteRefline")]
		IDCMD_DELETETARGET_DELETEREFLINE,
		// 删除多段线的命令
		[MSGAttribute("DeletePolylineEx")]
		IDCMD_DELETETARGET_DELETEPOLYLINEEX,
		// 删除短线的命令
		[MSGAttribute("DeleteShorties")]
		IDCMD_DELETETARGET_DELETESHORTIES,

		
		// 修剪自相交
		[MSGAttribute("TrimSelfIntersection")]
		IDCMD_DELETETARGET_DELETEINTERSECTING,
		// 打开文件的命令
		[MSGAttribute("ImportFile")]
		IDCMD_IMPORTFILETARGET_IMPORT = 51872,
		
		// 导入截面文件
		[MSGAttribute("ImportTruncateFile")]
		IDCMD_IMPORTFILETARGET_IMPORT_TRUNCATE = 51883,
		// 打开Gcode文件
		[MSGAttribute("ImportFileG")]
		IDCMD_IMPORTFILETARGET_IMPORT_G_PLANE = 51880,
		// 打开Dxf文件
		[MSGAttribute("ImportFileDXF")]
		IDCMD_IMPORTFILETARGET_IMPORT_DXF_PLANE = 51881,
		// 打开Plt文件
		[MSGAttribute("ImportFilePLT")]
		IDCMD_IMPORTFILETARGET_IMPORT_PLT_PLANE = 51882,
		// 插入文件的命令 
		[MSGAttribute("InsertFile")]
		IDCMD_IMPORTFILETARGET_INSERT = 51873,
		
		// 插入Dxf文件
		[MSGAttribute("InsertTube2DDxf")]
		IDCMD_IMPORTFILETARGET_INSERT_2D_DXF = 51876,
		// 填充的命令
		[MSGAttribute("Fill")]
		IDCMD_FILLTARGET_FILL = 51968,
		// 取消填充的命令
		[MSGAttribute("Unfill")]
		IDCMD_FILLTARGET_UNFILL,
		// 设置填充与不填充视图状态的命令
		[MSGAttribute("SwitchFill")]
		IDCMD_FILLTARGET_SWITCHFILL,
		// 设置选中线整体填充状态的命令
		[MSGAttribute("AutoSetFill")]
		IDCMD_FILLTARGET_AUTOSETFILL,
		// 调成不透明显示方式的命令
		[MSGAttribute("SelectTopAqueMode")]
		IDCMD_FILLTARGET_SELECTOPAQUEMODE,
		// 半透明模式命令
		[MSGAttribute("SelectTranMode")]
		IDCMD_FILLTARGET_SELECTTRANSLUCENTMODE,

		
		// 线框模式命令
		[MSGAttribute("WireFramMode")]
		IDCMD_FILLTARGET_SELECTWIREFRAMEMODE,
		
		// 设置填充的工艺
		[MSGAttribute("FillMode")]
		IDCMD_FILLTARGET_SELECTFILLMODE,
		// 清除填充
		[MSGAttribute("CleanViewFilling")]
		IDCMD_FILLTARGET_CLEANVIEWFILLING,
		// 内轮廓的命令
		[MSGAttribute("SelectInner")]
		IDCMD_FILLTARGET_SELECTINNER,
		// 
		// 外轮廓的命令
		[MSGAttribute("SelectOuter")]
		IDCMD_FILLTARGET_SELECTOUTER,
		// 
		// 查看未闭合的命令
		[MSGAttribute("ShowUnclosed")]
		IDCMD_UNCLOSEDTARGET_SHOW,
		// 快捷键帮助的命令
		[MSGAttribute("ShortCutKey")]
		IDCMD_HELPTARGET_SHORTCUTKEY = 52736,
		// 打开用户手册帮助的命令
		[MSGAttribute("UserManual")]
		IDCMD_HELPTARGET_USERMANUAL,
		// 关于软件的命令
		[MSGAttribute("BraveviaIntro")]
		IDCMD_HELPTARGET_BRAVEVIAINTRO,
		// 每日一贴的命令
		[MSGAttribute("DailyTips")]
		IDCMD_HELPTARGET_DAILYTIPS,
		// 导出文件的命令
		[MSGAttribute("ExportFile")]
		IDCMD_EXPORTFILETARGET_EXPORT = 52801,
		// 
		// 导出截割文件
		[MSGAttribute("ExportDrawTruncateFile")]
		IDCMD_EXPORTFILETARGET_EXPORT_DRAW_TRUNCATE = 52804,
		// 
		// Ncex文件转换为Ncexx文件
		[MSGAttribute("ExportNcexFile")]
		IDCMD_EXPORTFILETARGET_EXPORT_NCEX = 52803,
		
		// 隐藏轨迹模拟的线条
		[MSGAttribute("HideTrack")]
		IDCMD_TRACETARGET_HIDETRACEPATH = 55040,
		// 
		// 显示切割路径的计算值
		[MSGAttribute("ShowMachingTrack")]
		IDCMD_TRACETARGET_SHOWMACHINGPATH,
		// 
		// 显示切割路径的反馈值
		[MSGAttribute("ShowFeedbackTrack")]
		IDCMD_TRACETARGET_SHOWFEEDBACKPATH,
		// 
		// 切割时始终保持中心点的当前位置
		[MSGAttribute("ShowCurrentPoint")]
		IDCMD_TRACETARGET_SHOWTRACEPOINT,
		/// <summary>
		/// HideTrack is 55040, and the unvalued trace members count on: ShowMachingTrack through
		/// ShowCurrentPoint are 55041 to 55043, and this one is 55044. CentralCurrentPoint then
		/// takes 55045, just below StartSimulation at 55046, so one more unvalued trace member
		/// would repeat 55046.
		/// </summary>
		[MSGAttribute("ClearTrack")]
		IDCMD_TRACETARGET_CLEARTRACEPATH,
		// 切割时始终保持中心点的当前位置
		[MSGAttribute("CentralCurrentPoint")]
		IDCMD_TRACETARGET_MIDDLETRACEPOINT,
		// 水平镜像
		[MSGAttribute("MirrorH")]
		IDCMD_MIRRORTARGET_MIRROR_H = 50560,
		/// <summary>
		/// Implicit value 50561, after MirrorH at 50560. MirrorAnyAngle follows at 50562.
		/// </summary>
		[MSGAttribute("MirrorV")]
		IDCMD_MIRRORTARGET_MIRROR_V,
		// 
		// 任意角度镜像的命令
		[MSGAttribute("MirrorAnyAngle")]
		IDCMD_MIRRORTARGET_MIRROR_ANYANGLE,
		// 
		// 设置参数0的命令
		[MSGAttribute("SetLayerIndex1")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX1 = 54272,
		/// <summary>
		/// SETPARAMINDEX1 is 54272, so SETPARAMINDEXn is 54271 + n and this one is 54273. The digit
		/// in each key SetLayerIndexN matches the member's digit.
		/// </summary>
		[MSGAttribute("SetLayerIndex2")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX2,
		/// <summary>
		/// Implicit value 54274.
		/// </summary>
		[MSGAttribute("SetLayerIndex3")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX3,
		/// <summary>
		/// Implicit value 54275.
		/// </summary>
		[MSGAttribute("SetLayerIndex4")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX4,
		/// <summary>
		/// Index 5 gives 54271 + 5 = 54276.
		/// </summary>
		[MSGAttribute("SetLayerIndex5")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX5,
		/// <summary>
		/// Implicit value 54277.
		/// </summary>
		[MSGAttribute("SetLayerIndex6")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX6,
		/// <summary>
		/// Implicit value 54278.
		/// </summary>
		[MSGAttribute("SetLayerIndex7")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX7,
		/// <summary>
		/// Implicit value 54279, the eighth and last. LayerMap is set explicitly to 54288, so it
		/// does not follow this run.
		/// </summary>
		[MSGAttribute("SetLayerIndex8")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX8,
		// 设置参数层映射
		[MSGAttribute("LayerMap")]
		IDCMD_PARAMLAYERTARGET_SETPARAMINDEX_LAYERMAP = 54288,
		
		// 按选中的点手动对中
		[MSGAttribute("ManualCentering")]
		IDCMD_TUBECENTERINGTARGET_MANUAL = 54624,
		// 
		// 只对刚选中的点手动对中
		[MSGAttribute("ManualSingleCentering")]
		IDCMD_TUBECENTERINGTARGET_MANUAL_SINGLE,
		// 
		// 管自动对中
		[MSGAttribute("AutoCentering")]
		IDCMD_TUBECENTERINGTARGET_AUTO,
		// 
		// 清除对中
		[MSGAttribute("ClearCentering")]
		IDCMD_TUBECENTERINGTARGET_CLEAR,
		/// <summary>
		/// The centering members count from ManualCentering at 54624: ManualSingleCentering,
		/// AutoCentering and ClearCentering are 54625 to 54627, this one is 54628, and the 3D
		/// single-point member below is 54629.
		/// </summary>
		[MSGAttribute("ManualCentering3D")]
		IDCMD_TUBECENTERINGTARGET_MANUAL_3D,
		// 
		// 3D中只对中刚选中的点
		[MSGAttribute("ManualSingleCentering3D")]
		IDCMD_TUBECENTERINGTARGET_MANUAL_SINGLE_3D,
		// 
		// 零件反转命令
		[MSGAttribute("TubeReverse")]
		IDCMD_NESTTARGETEX_TUBEREVERSAL = 53355,
		// 
		// 切割工艺反转命令
		[MSGAttribute("TubeProcessReverse")]
		IDCMD_NESTTARGETEX_TUBEPROCESSREVERSAL,
		
		// 零件反转命令2D，用于cadcam视图的
		[MSGAttribute("TubeReverseCurrentView")]
		IDCMD_NESTTARGETEX_TUBEREVERSAL_CURRENTVIEW,
		/// <summary>
		/// TubeReverse is 53355, and the unvalued members count on: TubeProcessReverse 53356,
		/// TubeReverseCurrentView 53357, this one 53358, and TubeProcessReverseCurrentView 53359.
		/// </summary>
		[MSGAttribute("TubePartCopy")]
		IDCMD_NESTTARGETEX_TUBEPARTCOPY,
		// 
		// 切割工艺反转命令2D，用于CadCamView的
		[MSGAttribute("TubeProcessReverseCurrentView")]
		IDCMD_NESTTARGETEX_TUBEPROCESSREVERSAL_CURRENTVIEW,
		// 
		// 管工件编辑新建 
		[MSGAttribute("NewTube")]
		IDCMD_FILETARGET_OPEN_NEW_TUBE = 50230,
		
		// 型材编辑新件
		[MSGAttribute("NewPart")]
		IDCMD_FILETARGET_OPEN_NEW_PART,
		
		// 切割零件管理-实体零件截面-新建
		[MSGAttribute("New3DPart")]
		IDCMD_FILETARGET_OPEN_NEW_3D_PART = 53351,
		
		// 插入IGS文件
		[MSGAttribute("TubeInsertIGS")]
		IDCMD_IMPORTFILETARGET_INSERT_IGS = 51874,
		
		// 插入Dxf文件
		[MSGAttribute("TubeInsertDXF")]
		IDCMD_IMPORTFILETARGET_INSERT_DXF = 51875,
		
		// 插入Part文件
		[MSGAttribute("TubeInsertPart")]
		IDCMD_IMPORTFILETARGET_INSERT_PART = 51877,
		
		// 管插入Dxf文件
		[MSGAttribute("TubeInsert3DPart")]
		IDCMD_IMPORTFILETARGET_INSERT_3D_PART = 53352,
		
		// 导入IGS文件
		[MSGAttribute("TubeImportIGS")]
		IDCMD_IMPORTFILETARGET_IMPORT_IGS = 51878,
		
		// 导入Dxf文件
		[MSGAttribute("TubeImportDXF")]
		IDCMD_IMPORTFILETARGET_IMPORT_DXF = 51879,

		
		/// <summary>
		/// Set to 54938, right after ShowNestAdobeFront at 54937 and before AssignPoint at 54939,
		/// which fills the 54935 to 54940 span.
		/// </summary>
		[MSGAttribute("ShowTubeBevel")]
		IDCMD_3DVIEWTARGET_SHOWTUBEBEVEL = 54938,
		// 
		// 撒CCD点命令
		[MSGAttribute("DrawCCDMarkPoint")]
		IDCMD_MARKPOINTTARGET_CCDMARKPOINT = 53442,
		// 
		// CCD点模板命令
		[MSGAttribute("CCDMarkPointTemplate")]
		IDCMD_MARKPOINTTARGET_EDITCCDMARKTEMPLATE = 53443,
		// 
		// 选边CCD命令
		[MSGAttribute("LinkCCDMarkPoint")]
		IDCMD_MARKPOINTTARGET_LINKCCDMARKPOINT = 53444,
		// 
		// 清除选边CCD命令
		[MSGAttribute("ClearLinkCCDMarkPoint")]
		IDCMD_MARKPOINTTARGET_CLEARCCDMARKPOINT = 53445,
		// 
		// 设置Mark点
		[MSGAttribute("ShowMarkPoint")]
		IDCMD_MARKPOINTTARGET_SHOWALLMARKPOINT = 53441,
		// 
		// 线长标记显示命令
		[MSGAttribute("Dimension")]
		IDCMD_DISTANCETARGET_SHOWDIMENSION = 51650,
		// 
		// 图形定位命令
		[MSGAttribute("GraphicLocation")]
		IDCMD_GRAPHICLOCATIONTARGET_LOCATION = 54592,
		// 
		// CAM 反算 CAD命令
		[MSGAttribute("CamToCad")]
		IDCMD_CAMTOCAADTARGET_CAMTOCAD = 54368,
		
		// 路径拆分命令
		[MSGAttribute("SeparateCurve")]
		IDCMD_CAMTOCAADTARGET_SEPARATECURVE,

		
		// 图形数量
		[MSGAttribute("QuantityModify")]
		IDCMD_TARGET_QUANTITYMODIFY = 54656,
		// 
		// 零件加工中设置
		[MSGAttribute("Machine")]
		IDCMD_MACHINETARGET_MACHINE = 54784,
		// 
		// 零件加工完成设
		[MSGAttribute("UnMachine")]
		IDCMD_MACHINETARGET_UNMACHINE,
		// 
		// 管工艺编辑
		[MSGAttribute("2DEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_2DEDIT = 54944,
		/// <summary>
		/// Explicit 54948, though it is listed before 2DZoneEdit at 54945. With explicit values,
		/// the listing order changes no number.
		/// </summary>
		[MSGAttribute("2DPartEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_PARTEDIT = 54948,
		/// <summary>
		/// The key 2DZoneEdit and the member name ending in RESULTCAMEDIT differ, so searching by
		/// one string will not find the other. The value is 54945.
		/// </summary>
		[MSGAttribute("2DZoneEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_RESULTCAMEDIT = 54945,
		/// <summary>
		/// Explicit 54949.
		/// </summary>
		[MSGAttribute("2DTubeNormalEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_TUBENORMALEDIT = 54949,
		
		/// <summary>
		/// Explicit 54950.
		/// </summary>
		[MSGAttribute("2DTubeTruncateEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_TUBETRUNCATEEDIT = 54950,
		
		/// <summary>
		/// Explicit 54951.
		/// </summary>
		[MSGAttribute("2DTubeToolPathEdit")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_TUBETOOLPATHEDIT = 54951,
		
		/// <summary>
		/// Explicit 54952, the highest of the pop-dialog edit values. These run 54944, 54945, then
		/// 54948 to 54952.
		/// </summary>
		[MSGAttribute("AutoSetBevelTech")]
		IDCMD_TUBEPOPDIALOGEDITTARGET_AUTOSETBEVELTECH = 54952,
		// 
		// 管截编辑
		[MSGAttribute("2DTubeRotateTruncateEdit")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET__ROTATETRUNCATEEDIT = 55206,
		// 镜像旋转断面
		[MSGAttribute("MirrorRotateFace")]
		IDCMD_TUBEROTATETRUNCATEEDITTARGET_MIRRORROTATE = 55205,
		// 管设置界面重置
		[MSGAttribute("ResetTubeNormal")]
		IDCMD_NORMALEDIT_RESET = 55169,
		// 
		// 管设置属性命令
		[MSGAttribute("Property")]
		IDCMD_PROPERTY_SHOW = 50001,
		
		// 打开系统参数命令
		[MSGAttribute("ShowSystemParam")]
		IDCMD_SYSTEMPARAMTARGET_SYSTEMPARAM_DLG = 54497,
		
		// 打开激光参数命令
		[MSGAttribute("ShowGCodeParam")]
		IDCMD_SYSTEMPARAMTARGET_GCODEPARAM_DLG = 54498,
		// 
		// 下料程序-自动加工-辅助加工-根据图形类型自动加工命令
		[MSGAttribute("AutoMark")]
		IDCMD_AUTOMARK_TARGET_MARK = 55360,
		// 
		// 管镜像命令
		[MSGAttribute("MirronNormalWire")]
		IDCMD_NORMALEDIT_MIRROR = 55170,
		// 
		// 镜像到下路命令
		[MSGAttribute("NormalWireMirronDown")]
		IDCMD_NORMALEDIT_MIRRORDOWN = 55171,
		// 
		// 镜像到上路命令
		[MSGAttribute("NormalWireMirronUp")]
		IDCMD_NORMALEDIT_MIRRORUP = 55172,
		// 
		// 管命令
		[MSGAttribute("NormalWireUpdateUI")]
		IDCMD_NORMALEDIT_UPDATENORMALUI = 55173,
		// 
		// 图形居中
		[MSGAttribute("GraphMediate")]
		IDCMD_TARGETMEDIATE_MEDIATE = 55392,
		
		// 清空孔参数
		[MSGAttribute("ClearDrillholeTap")]
		IDCMD_DRILLHOLETAP_TARGET_CLEARDRILLHOLETAP = 55425,
		
		/// <summary>
		/// Uses 33054 with TargetId(143) like the other weld and U-path messages. It is listed
		/// among IDCMD members, but its explicit value makes that position irrelevant.
		/// </summary>
		[MSGAttribute("OneKeyUPath")]
		[TargetId(143)]
		TM_ONE_KEY_U_PATH = 33054,
		
		// 重置旋转的初始log113
		[MSGAttribute("SetTubeOrigin")]
		[TargetId(157)]
		TM_SET_TUBEORIGIN = 33055,
		
		// 设置资料库中的工艺信息
		[TargetId(143)]
		[MSGAttribute("SetTechData")]
		TM_SET_TECHDATA = 33058,
		
		// 清除工艺补偿标记
		[MSGAttribute("ClearSoarKerfCRC")]
		IDCMD_CLEAR_SOARKERFCRC = 54772,

		// The members below are named by the callers in 005_NcEditorWPF and 013_WiseCamTubeUI (the last two
		// by their text keys); their values, from 55426 on, were assigned here as the next free ones.
		[MSGAttribute("ADAPTER_GET_ENTITY")]
		ADAPTER_GET_ENTITY = 55426, // value assigned here
		/// <summary>
		/// Explicit 55427. In this trailing block, each member up to WM_USER_TUBE_SECTION_RESET
		/// uses its own name as its MSGAttribute key, and none carries a TargetId.
		/// </summary>
		[MSGAttribute("CAD_MSG_GET_CUT_TUBE_SIZE")]
		CAD_MSG_GET_CUT_TUBE_SIZE = 55427, // value assigned here
		/// <summary>
		/// Value 55428, paired by name with the cut-tube size message just above.
		/// </summary>
		[MSGAttribute("CAD_MSG_GET_CUT_TUBE_TYPE")]
		CAD_MSG_GET_CUT_TUBE_TYPE = 55428, // value assigned here
		/// <summary>
		/// Value 55429.
		/// </summary>
		[MSGAttribute("CAD_MSG_GET_MODE_TYPE")]
		CAD_MSG_GET_MODE_TYPE = 55429, // value assigned here
		/// <summary>
		/// Value 55430. Unlike TM_CHECK_TUBE3DVIEW_OPENGLVISION at 32942, which carries
		/// TargetId(148), it has no TargetId.
		/// </summary>
		[MSGAttribute("EditorMsgGetGLConfiguration")]
		EditorMsgGetGLConfiguration = 55430, // value assigned here
		/// <summary>
		/// Value 55431.
		/// </summary>
		[MSGAttribute("EditorMsgNewBlankEditor")]
		EditorMsgNewBlankEditor = 55431, // value assigned here
		/// <summary>
		/// Value 55432.
		/// </summary>
		[MSGAttribute("EditorMsgRequestFileList")]
		EditorMsgRequestFileList = 55432, // value assigned here
		/// <summary>
		/// Value 55433.
		/// </summary>
		[MSGAttribute("EditorMsgSetDirtyUI")]
		EditorMsgSetDirtyUI = 55433, // value assigned here
		/// <summary>
		/// Value 55434.
		/// </summary>
		[MSGAttribute("EditorMsgShowAndAddEditor")]
		EditorMsgShowAndAddEditor = 55434, // value assigned here
		/// <summary>
		/// Value 55435, distinct from the auto-technics TM_ messages in the 32911 to 32992 range.
		/// </summary>
		[MSGAttribute("EditorMsgTubeAutoTech")]
		EditorMsgTubeAutoTech = 55435, // value assigned here
		/// <summary>
		/// Value 55436.
		/// </summary>
		[MSGAttribute("ExtraHardwareIUCmdParamEx")]
		ExtraHardwareIUCmdParamEx = 55436, // value assigned here
		/// <summary>
		/// Value 55437, separate from TM_GETLANGUAGS at 32889 and from the LANGn commands at 52768
		/// to 52791.
		/// </summary>
		[MSGAttribute("GET_LANGUAGENAME")]
		GET_LANGUAGENAME = 55437, // value assigned here
		/// <summary>
		/// Value 55438. The spelling Cultrue is part of both the name and the key, so any lookup
		/// must use it as written; the matching setter is 55451.
		/// </summary>
		[MSGAttribute("GetCurrentCultrue")]
		GetCurrentCultrue = 55438, // value assigned here
		/// <summary>
		/// Value 55439.
		/// </summary>
		[MSGAttribute("GetCustomACmd")]
		GetCustomACmd = 55439, // value assigned here
		/// <summary>
		/// Value 55440.
		/// </summary>
		[MSGAttribute("GetOneDontDetectWeldThick")]
		GetOneDontDetectWeldThick = 55440, // value assigned here
		/// <summary>
		/// Value 55441.
		/// </summary>
		[MSGAttribute("NCEDITOR_MSG_GETLCMATERIAL")]
		NCEDITOR_MSG_GETLCMATERIAL = 55441, // value assigned here
		/// <summary>
		/// Value 55442.
		/// </summary>
		[MSGAttribute("NCEDITOR_MSG_GETLCWELDSIZE")]
		NCEDITOR_MSG_GETLCWELDSIZE = 55442, // value assigned here
		/// <summary>
		/// Value 55443.
		/// </summary>
		[MSGAttribute("NCEDITOR_MSG_SETLCWELDSIZEBYSECODEDLG")]
		NCEDITOR_MSG_SETLCWELDSIZEBYSECODEDLG = 55443, // value assigned here
		/// <summary>
		/// Value 55444, a separate number from ClearTruncateOptimize at 53362 and
		/// TM_SET_BATCHCLEARPARTCOMPLETE at 33057.
		/// </summary>
		[MSGAttribute("NCEDITOR_TUBE_UI_CLEARCUTOPTIMIZE")]
		NCEDITOR_TUBE_UI_CLEARCUTOPTIMIZE = 55444, // value assigned here
		/// <summary>
		/// Value 55445, a separate number from ClearTruncateSupplement at 53364 and
		/// TM_SET_BATCHCLEARPARTSUPPLEMENT at 33056.
		/// </summary>
		[MSGAttribute("NCEDITOR_TUBE_UI_CLEARCUTSUPPLEMENT")]
		NCEDITOR_TUBE_UI_CLEARCUTSUPPLEMENT = 55445, // value assigned here
		/// <summary>
		/// Value 55446. The NCME_ members take 55446 to 55450 in listing order.
		/// </summary>
		[MSGAttribute("NCME_CAN_RESET_NORMAL")]
		NCME_CAN_RESET_NORMAL = 55446, // value assigned here
		/// <summary>
		/// Value 55447.
		/// </summary>
		[MSGAttribute("NCME_GET_RESET_NORMAL")]
		NCME_GET_RESET_NORMAL = 55447, // value assigned here
		/// <summary>
		/// Value 55448.
		/// </summary>
		[MSGAttribute("NCME_UPDATE_CUTLINE")]
		NCME_UPDATE_CUTLINE = 55448, // value assigned here
		/// <summary>
		/// Value 55449.
		/// </summary>
		[MSGAttribute("NCME_UPDATE_DIALOG")]
		NCME_UPDATE_DIALOG = 55449, // value assigned here
		/// <summary>
		/// Value 55450, the last NCME_ member.
		/// </summary>
		[MSGAttribute("NCME_UPDATE_REPAIR_CUT")]
		NCME_UPDATE_REPAIR_CUT = 55450, // value assigned here
		/// <summary>
		/// Value 55451, the setter matching GetCurrentCultrue at 55438, with the same spelling in
		/// its key.
		/// </summary>
		[MSGAttribute("SetCurrentCultrue")]
		SetCurrentCultrue = 55451, // value assigned here
		/// <summary>
		/// Value 55452. The four UBTCreate_TubeWeld members fill 55452 to 55455.
		/// </summary>
		[MSGAttribute("UBTCreate_TubeWeld_24_SetToConfig")]
		UBTCreate_TubeWeld_24_SetToConfig = 55452, // value assigned here
		/// <summary>
		/// Value 55453.
		/// </summary>
		[MSGAttribute("UBTCreate_TubeWeld_GetCurCrcValue")]
		UBTCreate_TubeWeld_GetCurCrcValue = 55453, // value assigned here
		/// <summary>
		/// Value 55454.
		/// </summary>
		[MSGAttribute("UBTCreate_TubeWeld_GetCurLocation")]
		UBTCreate_TubeWeld_GetCurLocation = 55454, // value assigned here
		/// <summary>
		/// Value 55455.
		/// </summary>
		[MSGAttribute("UBTCreate_TubeWeld_SetToConfig")]
		UBTCreate_TubeWeld_SetToConfig = 55455, // value assigned here
		/// <summary>
		/// Value 55456.
		/// </summary>
		[MSGAttribute("UPDATE_AUTOTECH_FLAG")]
		UPDATE_AUTOTECH_FLAG = 55456, // value assigned here
		/// <summary>
		/// Value 55457, the last member whose key equals its member name.
		/// </summary>
		[MSGAttribute("WM_USER_TUBE_SECTION_RESET")]
		WM_USER_TUBE_SECTION_RESET = 55457, // value assigned here
		/// <summary>
		/// Here the key GetDefaultLayersXml differs from the member name, so a lookup by key and a
		/// lookup by member name use different strings for 55458.
		/// </summary>
		[MSGAttribute("GetDefaultLayersXml")]
		TM_GET_DEFAULTLAYERSXML = 55458, // value assigned here
		/// <summary>
		/// Value 55459, the highest in the enum, keyed InitLayerParam. A member appended after it
		/// with no value would take 55460. An explicit value must avoid those already used, or name
		/// lookup by value becomes ambiguous.
		/// </summary>
		[MSGAttribute("InitLayerParam")]
		TM_INIT_LAYERPARAM = 55459, // value assigned here
	}
}
