/*
 * Nest report status codes: 0 is success, and 1 to 7 name the failing stage: input, config file,
 * file output, parts or JSON.
 */
namespace NcEditorWPF.Helper
{
    enum NestReportStatus
    {
        REPORT_SUCCESS = 0,
        REPORT_INPUT_DATA_ERR = 1,
        REPORT_CONFIGFILE_MISS_ERR = 2,
        REPORT_CONFIGFILE_READER_ERR = 3,
        REPORT_FILEINFO_WRITE_ERR = 4,           // 写报表输出位置不正确
        REPORT_PARTS_ERR = 5,              		//零件料子文件读取时出现的错误(没有材料,排样退出）
    	REPORT_JSON_READ_ERR      = 6,
    	REPORT_JSON_WRITE_ERR     = 7
    };
}
