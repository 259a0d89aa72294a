/*
 * Contract for HTTP POST calls that return a typed response body. Each call comes as a blocking
 * and a Task-based pair, with or without a request entity, and response types need a parameterless
 * constructor.
 */
using System.Threading.Tasks;

namespace NcEditorWPF.Authentication
{
    public interface IHttpRequest
    {
        TOutput PostRequest<TEntity, TOutput>(TEntity entity, string url, int p_Timeout = 10000)
            where TEntity : IRequestBody
            where TOutput : IResponseBody, new();

        Task<TOutput> PostRequestAsync<TEntity, TOutput>(TEntity entity, string url, int p_Timeout = 10000)
            where TEntity : IRequestBody
            where TOutput : IResponseBody, new();

        /// <summary>
        /// Overload without an entity, for posts that send no request body.
        /// </summary>
        TOutput PostRequest<TOutput>(string url, int p_Timeout = 10000)
            where TOutput : IResponseBody, new();

        Task<TOutput> PostRequestAsync<TOutput>(string url, int p_Timeout = 10000)
            where TOutput : IResponseBody, new();
    }
}
