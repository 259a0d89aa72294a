/*
 * JSON data contract for one part entry: its zone id and count.
 */
using System.Runtime.Serialization;

namespace NestReport
{
    [DataContract]
    public class PartInfo
    {
        [DataMember]
        public string PartZoneId { get; set; }
        [DataMember]
        public string PartCount { get; set; }
    }
}
