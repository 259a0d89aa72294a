/*
 * Sends synchronous HTTP requests with HttpWebRequest and returns the response body, deserialized
 * with Json.NET or as raw text. The form POST, JSON POST and GET paths all copy caller headers
 * through SetRequestHeaders. The JSON paths can pass the response through a shared
 * AesSymmetricEncryption instance before parsing, and the entity and async overloads always do.
 * The async variants only move the synchronous call onto the thread pool.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// 发送Http或Https请求数据类
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// A single instance shared by every JSON request that asks for decryption.
        /// </summary>
        private static AesSymmetricEncryption _aesSymmetricEncryption = new AesSymmetricEncryption();

        /// <summary>
        /// Post表单请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="p_Url"></param>
        /// <param name="p_Params"></param>
        /// <param name="p_Timeout"></param>
        /// <returns></returns>
        public static T GetPostRequest<T>(string p_Url, System.Collections.Generic.Dictionary<string, string> p_Params, System.Collections.Generic.Dictionary<string, string> headers, int p_Timeout = 3000)
        {
            // ServicePointManager is process-wide, so this sets TLS 1.2 for every later connection
            // in the application, not just this request.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // .NET 4.5

            System.Text.StringBuilder paramsBuilder = new System.Text.StringBuilder();
            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in p_Params)
            {
                // Only values are URL-encoded, as UTF-8; keys are appended as given. For example,
                // {"a":"x y","b":"1"} becomes "a=x+y&b=1".
                paramsBuilder.Append((paramsBuilder.Length > 0 ? "&" : "") + pair.Key + "=" + System.Web.HttpUtility.UrlEncode(pair.Value, System.Text.Encoding.UTF8));
            }
            byte[] byteParams = System.Text.Encoding.UTF8.GetBytes(paramsBuilder.ToString());

            // 构造HTTP请求
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(p_Url);
            // Headers are applied first, so the Method, ContentType and ContentLength set next
            // override any content-type or content-length passed in.
            SetRequestHeaders(request, headers);
            request.KeepAlive = false; // 请求完成后直接关闭连接
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = byteParams.Length;
            request.ServicePoint.Expect100Continue = false; // 100 expectations are errors in some http service
            // Timeout is in milliseconds; zero or a negative value keeps the request's default
            // timeout.
            if (p_Timeout > 0) { request.Timeout = p_Timeout; }

            // 发送HTTP请求
            using (System.IO.Stream stream = request.GetRequestStream())
            {
                stream.Write(byteParams, 0, byteParams.Length);
            }

            // 获取HTTP应答信息
            string responseText = string.Empty;
            // GetResponse throws WebException for connection failures and error status codes, so
            // these propagate to the caller instead of producing a result.
            using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
            using (System.IO.StreamReader stmRdr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
            {
                responseText = stmRdr.ReadToEnd().ToString();
            }

            return JsonConvert.DeserializeObject<T>(responseText);
        }

        /// <summary>
        /// Posts a ready-made JSON string and deserializes the reply into T, optionally decrypting
        /// it first.
        /// </summary>
        public static T GetJsonPostRequest<T>(string p_Url, string jsonparams, System.Collections.Generic.Dictionary<string, string> headers, bool isNeedDecryption = false, int p_Timeout = 3000)
        {
            NcCommonHelper.LogDebugInfo($"请求Url:{p_Url}");
            // 使用TLS 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // .NET 4.5

            // 构造HTTP请求
            var request = (HttpWebRequest)HttpWebRequest.Create(p_Url);
            SetRequestHeaders(request, headers);
            request.KeepAlive = false; // 请求完成后直接关闭连接
            request.Method = "POST";
            request.ContentType = "application/json";
            request.ServicePoint.Expect100Continue = false; // 100 expectations are errors in some http service
            if (p_Timeout > 0) { request.Timeout = p_Timeout; }

            // 发送HTTP请求
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // StreamWriter writes UTF-8 by default, matching the JSON content type. Disposing
                // it flushes the body into the request stream before the response is read.
                streamWriter.Write(jsonparams);
            }

            // 获取HTTP应答信息
            string responseText = string.Empty;
            using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
            using (System.IO.StreamReader stmRdr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
            {
                responseText = stmRdr.ReadToEnd();
            }
            if (isNeedDecryption)
            {
                string decrypRes = _aesSymmetricEncryption.Decrypt(responseText);
                NcCommonHelper.LogDebugInfo($"服务器解密后:{decrypRes}");
                // A null from Decrypt keeps the raw response, so a plain JSON reply still
                // deserializes.
                if (decrypRes != null)
                {
                    responseText = decrypRes;
                }
            }
            NcCommonHelper.LogDebugInfo($"服务器响应内容:{responseText ?? ""}");
            return JsonConvert.DeserializeObject<T>(responseText);
        }

        /// <summary>
        /// Serializes the entity to JSON and always requests decryption of the reply.
        /// </summary>
        public static Result GetJsonPostRequest<Entity, Result>(string p_Url, Entity entity, System.Collections.Generic.Dictionary<string, string> headers, int p_Timeout = 3000)
        {
            string jsonparams = JsonConvert.SerializeObject(entity);
            return GetJsonPostRequest<Result>(p_Url, jsonparams, headers, isNeedDecryption: true, p_Timeout);
        }

        public static async Task<TResult> GetJsonPostRequestAsync<TResult>(string p_Url, string jsonparams, System.Collections.Generic.Dictionary<string, string> headers, int p_Timeout = 3000)
        {
            // Runs the blocking request on a thread-pool thread, so awaiting it does not block the
            // UI thread. Exceptions surface when the task is awaited.
            return await Task.Run<TResult>(() => { return GetJsonPostRequest<TResult>(p_Url, jsonparams, headers, isNeedDecryption: true, p_Timeout); });
        }

        public static async Task<TResult> GetJsonPostRequestAsync<TEntity, TResult>(string p_Url, TEntity entity, System.Collections.Generic.Dictionary<string, string> headers, int p_Timeout = 3000)
        {
            string jsonparams = JsonConvert.SerializeObject(entity);
            return await Task.Run<TResult>(() => { return GetJsonPostRequest<TResult>(p_Url, jsonparams, headers, isNeedDecryption: true, p_Timeout); });
        }

        /// <summary>
        ///  获取Http请求
        /// </summary>
        /// <param name="p_Url"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static string GetUrlRequest(string p_Url, int timeout = 0)
        {
            // Sends a GET with no extra headers.
            return GetUrlRequest(p_Url, null, timeout);
        }

        /// <summary>
        ///  获取Http请求
        /// </summary>
        /// <param name="p_Url"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static string GetUrlRequest(string p_Url, System.Collections.Generic.Dictionary<string, string> headers, int timeout = 0)
        {
            // 初始化HttpWebRequest对象
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(p_Url);
            // Zero keeps the request's default timeout.
            if (timeout > 0)
                webRequest.Timeout = timeout;

            SetRequestHeaders(webRequest, headers);

            // 获取HttpWebResponse对象
            System.Net.WebResponse webResponse = webRequest.GetResponse();

            // StreamReader流输出
            System.IO.Stream stream = webResponse.GetResponseStream();
            string text = "";
            // A null response stream yields an empty string, not an error.
            if (stream != null)
            {
                System.IO.StreamReader stmRdr = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);
                text = stmRdr.ReadToEnd();
                stmRdr.Close();
            }

            webResponse.Close();

            return text;
        }

        /// <summary>
        /// 设置请求头的的各个属性参数
        /// </summary>
        /// <param name="webRequest">要设置请求头参数的对象</param>
        /// <param name="headers">请求头参数</param>
        private static void SetRequestHeaders(HttpWebRequest webRequest, System.Collections.Generic.Dictionary<string, string> headers)
        {
            // Null or empty header dictionaries leave the request unchanged.
            if (headers != null && headers.Count > 0)
            {
                foreach (var header in headers)
                {
                    // Keys are matched case-insensitively. Restricted headers such as User-Agent
                    // and Host must be set through their properties, because HttpWebRequest
                    // rejects them in Headers.Set. Content-Length, Date and If-Modified-Since
                    // values are converted and throw FormatException if they cannot be parsed.
                    if (header.Key.ToLower() == "user-agent")
                    {
                        webRequest.UserAgent = header.Value;
                    }
                    else if (header.Key.ToLower() == "connection")
                    {
                        webRequest.Connection = header.Value;
                    }
                    else if (header.Key.ToLower() == "accept")
                    {
                        webRequest.Accept = header.Value;
                    }
                    else if (header.Key.ToLower() == "content-length")
                    {
                        webRequest.ContentLength = Convert.ToInt64(header.Value);
                    }
                    else if (header.Key.ToLower() == "content-type")
                    {
                        webRequest.ContentType = header.Value;
                    }
                    else if (header.Key.ToLower() == "expect")
                    {
                        webRequest.Expect = header.Value;
                    }
                    else if (header.Key.ToLower() == "date")
                    {
                        webRequest.Date = Convert.ToDateTime(header.Value);
                    }
                    else if (header.Key.ToLower() == "host")
                    {
                        webRequest.Host = header.Value;
                    }
                    else if (header.Key.ToLower() == "if-modified-since")
                    {
                        webRequest.IfModifiedSince = Convert.ToDateTime(header.Value);
                    }
                    else if (header.Key.ToLower() == "referer")
                    {
                        webRequest.Referer = header.Value;
                    }
                    else if (header.Key.ToLower() == "transfer-encoding")
                    {
                        webRequest.TransferEncoding = header.Value;
                    }
                    else
                    {
                        // Any unrecognized header is added or replaced by name.
                        webRequest.Headers.Set(header.Key, header.Value);
                    }
                }
            }
        }
    }
}
