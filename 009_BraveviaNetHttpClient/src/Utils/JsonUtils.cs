/*
 * Converts between JSON and the model types with Newtonsoft.Json. Reading a reply takes two steps:
 * DeSerialize from the HttpResponseMessage parses the envelope and stamps its HTTP status and
 * headers on it, then DeSerialize from HttpResponse turns the envelope's Data into the target
 * model.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;


namespace Bravevia.NetHttpClient.Utils
{
    public static class JsonUtils
    {
        public static async Task<T> DeSerialize<T>(HttpResponseMessage message)
        {
            var body = await message.Content.ReadAsStringAsync();
            var jsonObject = SetResponseBody<T>(body);
            SetAdditionalAttrs(message, jsonObject);
            
            return jsonObject;
        }

        /// <summary>
        /// An empty body or the literal null gives null here, so a fresh T is made instead; a T
        /// without a parameterless constructor makes that throw.
        /// </summary>
        static T SetResponseBody<T>(string body)
        {
            var jsonObject = JsonConvert.DeserializeObject<T>(body, GetJsonSettings());

            if (jsonObject == null)
            {
                jsonObject = Activator.CreateInstance<T>();
            }
            return jsonObject;
        }

        /// <summary>
        /// Found by reflection, so any type with HttpStatusCode or HttpHeaders properties gets them
        /// set, and other types are left as they are.
        /// </summary>
        static void SetAdditionalAttrs<T>(HttpResponseMessage message, T jsonObject)
        {
            jsonObject.GetType().GetProperty("HttpStatusCode")?.SetValue(jsonObject, (int) message.StatusCode);
            jsonObject.GetType().GetProperty("HttpHeaders")?.SetValue(jsonObject, message.Headers.ToString());
        }

        /// <summary>
        /// response反序列转换到对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="response"></param>
        /// <returns></returns>
        public static T DeSerialize<T>(HttpResponse response) where T : class, new()
        {
            // Data is written back out as JSON text and parsed again into T; null Data would throw
            // here, which the callers guard against.
            var jsonObject = JsonConvert.DeserializeObject<T>(response.Data.ToString(), GetJsonSettings());
            if (jsonObject == null)
            {
                jsonObject = new T();
            }

            return jsonObject;
        }

        public static List<T> DeSerializeList<T>(string body)
        {
            return JArray.Parse(body).ToObject<List<T>>(JsonSerializer.CreateDefault(GetJsonSettings()));
        }

        public static Dictionary<TK, TV> DeSerializeMap<TK, TV>(string body)
        {
            return JObject.Parse(body).ToObject<Dictionary<TK, TV>>(JsonSerializer.CreateDefault(GetJsonSettings()));
        }

        /// <summary>
        /// 对象序列化成json格式
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string Serialize(object item)
        {
            // Uses default settings, so only the JsonProperty attributes shape the output,
            // dropping null fields.
            return JsonConvert.SerializeObject(item);
        }

        static JsonSerializerSettings GetJsonSettings()
        {
            var settings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                DateParseHandling = DateParseHandling.DateTime,
            };

            return settings;
        }
    }
}
