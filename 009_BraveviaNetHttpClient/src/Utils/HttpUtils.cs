/*
 * Sends every HTTP call the client makes through one static HttpClient, adding a JSON Accept
 * header and, once a token is set, a token header. The typed methods unwrap the server's envelope:
 * they check its result field, return Data converted by JsonUtils and throw NcCloudException
 * otherwise, while the untyped GET and POST return the raw body after only the HTTP status check.
 * DownloadFile writes a file to disk and verifies its MD5. The timeout and token are static, so
 * they apply to every caller in the process.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Text;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Bravevia.NetHttpClient.Utils
{
    public class HttpUtils
    {
        /// <summary>
        /// Shared by every request; one instance reuses connections, and its Timeout applies to all
        /// calls.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Sent as the token header on each request while non-empty; null or an empty string sends
        /// none.
        /// </summary>
        private static string jwtToken = null;

        /// <summary>
        /// HttpClient throws InvalidOperationException if Timeout is changed after its first
        /// request, so set this before any call.
        /// </summary>
        public  static void SetTimeout(int seconds) {
            httpClient.Timeout = TimeSpan.FromSeconds(seconds);
        }

        public static void SetToken(string token) {
            jwtToken=token;
        }

        public static async Task<string> GetResponse(string url) 
        {
            // Sets the process-wide ServicePointManager protocol to TLS 1.2 for https URLs; the
            // setting stays in force for later calls, https or not.
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
                
            // EnsureSuccessStatusCode throws HttpRequestException for non-2xx codes before the
            // body is read; the envelope is not checked here.
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();            
            return result;
        }

        public static async Task<T> GetResponse<T>(string url) where T : class, new()
        {
            // Stays null when the reply succeeds with no data, so callers get null rather than an
            // empty T.
            var result = default(T);
            
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
            var httpResponse = await JsonUtils.DeSerialize<HttpResponse>(response.EnsureSuccessStatusCode());
            // Only a result of success counts; any other value logs the error number and message
            // to the console and throws NcCloudException with them.
            if(httpResponse.Result.CompareTo("success")==0) {
                if(httpResponse.Data!=null) {
                    result = JsonUtils.DeSerialize<T>(httpResponse);
                }
            } else {
                Console.WriteLine(string.Format("错误{0}:{1}",httpResponse.Errorno,httpResponse.Message));
                throw new NcCloudException(httpResponse.Message,httpResponse.Errorno);
            }
            return result;
        }

        public static async Task<string> GetResponseContent(string url) 
        {
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
            var httpResponse = await JsonUtils.DeSerialize<HttpContentResponse>(response.EnsureSuccessStatusCode());
            // The initial empty string is always replaced: success returns Data, which may itself
            // be null, and failure throws.
            string result="";
            if(httpResponse.Result.CompareTo("success")==0) {
                result = httpResponse.Data;
            } else {
                Console.WriteLine(string.Format("错误{0}:{1}",httpResponse.Errorno,httpResponse.Message));
                throw new NcCloudException(httpResponse.Message,httpResponse.Errorno);
            }
            return result;
        }        

        /// <summary>
        /// Returns the raw body without reading the envelope, so a reply whose result is not
        /// success still returns normally.
        /// </summary>
        public static async Task<string> PostResponse(string url, string postData) 
        {
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            // The body is sent as UTF-8 JSON exactly as given; the caller serializes it.
            HttpContent httpContent = new StringContent(postData, Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = httpContent };
            
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            
            return result;
        }

        /// <summary>
        /// Same flow as GetResponse&lt;T&gt;, but posts postData as the JSON body first.
        /// </summary>
        public static async Task<T> PostResponse<T>(string url, string postData) where T : class, new()
        {
            var result = default(T);
            
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            HttpContent httpContent = new StringContent(postData, Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = httpContent };
            
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
            var httpResponse = await JsonUtils.DeSerialize<HttpResponse>(response.EnsureSuccessStatusCode());
            if(httpResponse.Result.CompareTo("success")==0) {
                if(httpResponse.Data!=null) {
                    result = JsonUtils.DeSerialize<T>(httpResponse);
                }
            } else {
                 Console.WriteLine(string.Format("错误{0}:{1}",httpResponse.Errorno,httpResponse.Message));
                 throw new NcCloudException(httpResponse.Message,httpResponse.Errorno);
            }
            
            return result;
        }

        /// <summary>
        /// Streams the file at url to dir/filename, overwriting any existing file, then rereads it
        /// and compares its MD5 with md5, throwing if they differ.
        /// </summary>
        public static async Task DownloadFile(string url,string dir,string filename, string md5) {
            if (url.StartsWith("https")) {
                ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
            }
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("multipart/form-data"));
            if(!string.IsNullOrEmpty(jwtToken)){
                request.Headers.Add("token", jwtToken);
            }
            var response = await httpClient.SendAsync(request);
            
            using (Stream stream = await response.Content.ReadAsStreamAsync()) {
                    // The write stream is closed before hashing so the whole file is flushed and
                    // can be reopened.
                    using(FileStream fileStream=new FileStream(dir+"/"+filename,FileMode.Create)) {
                        byte[] buffer=new byte[1024];
                        int length;
                        while((length=stream.Read(buffer,0,buffer.Length))!=0){
                            fileStream.Write(buffer,0,length);
                        }                        
                    }

                    using(FileStream fileStream=new FileStream(dir+"/"+filename,FileMode.Open)) {
                        MD5 cryptMD5 = new MD5CryptoServiceProvider();
                        byte[] retVal = cryptMD5.ComputeHash(fileStream);  

                        StringBuilder sb = new StringBuilder();  
                        // Lowercase hex, two digits per byte, gives 32 characters for the 16-byte
                        // MD5; an uppercase md5 does not compare equal.
                        for (int i = 0; i < retVal.Length; i++)  
                        {  
                            sb.Append(retVal[i].ToString("x2"));  
                        }
                        // A null md5 also throws, since the null-conditional call yields null and
                        // null is not equal to 0.
                        if(md5?.CompareTo(sb.ToString())!=0) {
                            throw new System.Exception(dir+"/"+filename+"文件md5错误"+md5+"/"+sb.ToString());
                        }                  
                    }
            }
        }
    }

    public class HttpRequest {
        public string Body {get;set;}
        public string Path {get;set;}
        public string QueryParams {get;set;}
        public string Method {get;set;}
        public System.Collections.Generic.Dictionary<string, string> Header {get;set;}         
        public string ContentType {get;set;}
    }
}//namepace Utils
