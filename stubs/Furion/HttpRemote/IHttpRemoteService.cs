// 替代品：Furion HttpRemote（包源未提供）……HTTP 远程请求服务接口，只含调用方用到的成员
namespace Furion.HttpRemote;

/// <summary>
/// HTTP 远程请求服务
/// </summary>
public interface IHttpRemoteService
{
    /// <summary>
    /// 发送请求并返回响应消息（失败状态码调用失败回调后抛出异常）
    /// </summary>
    /// <param name="builder"><see cref="HttpRequestBuilder"/></param>
    /// <param name="cancellationToken"><see cref="CancellationToken"/></param>
    /// <returns><see cref="HttpResponseMessage"/></returns>
    Task<HttpResponseMessage> SendAsync(HttpRequestBuilder builder, CancellationToken cancellationToken = default);

    /// <summary>
    /// 发送请求并将响应内容转为 <typeparamref name="T"/>
    /// </summary>
    /// <typeparam name="T">结果类型</typeparam>
    /// <param name="builder"><see cref="HttpRequestBuilder"/></param>
    /// <param name="cancellationToken"><see cref="CancellationToken"/></param>
    /// <returns><see cref="HttpRemoteResult{T}"/></returns>
    Task<HttpRemoteResult<T>> SendAsync<T>(HttpRequestBuilder builder, CancellationToken cancellationToken = default);
}
