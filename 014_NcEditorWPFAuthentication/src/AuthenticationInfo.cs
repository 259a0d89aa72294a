using System;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Only StartDate and ExpirationDate are typed dates. The trial and validity periods are plain
    /// strings and are not parsed here.
    /// </summary>
    public class AuthenticationInfo
    {
        /// <summary>
        /// 软件版本
        /// </summary>
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// 试用时长
        /// </summary>
        public string TrialPeriod { get; set; }
        /// <summary>
        /// 服务有效期
        /// </summary>
        public string ValidityPeriod { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime ExpirationDate { get; set; }
    }
}
