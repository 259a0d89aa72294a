/*
 * Response body whose JSON "data" key maps to a single boolean result.
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication.Data
{
    public class UpdateAccountResultInfo:IResponseBody
    {
        [JsonProperty("data")]
        public bool Data { get; set; }
    }
}
