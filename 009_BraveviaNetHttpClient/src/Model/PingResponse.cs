using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    /// <summary>
    /// 保活响应
    /// </summary>
    public class PingResponse
    {
        
    }
}//namespace
