// 替代品：Furion HttpRemote（包源未提供）……基于 HttpClient 的 HTTP 远程请求服务实现
using System.Diagnostics;
using System.Text.Json;

namespace Furion.HttpRemote;

/// <summary>
/// HTTP 远程请求服务：有 IHttpClientFactory 时从工厂取 HttpClient，否则使用共享的静态 HttpClient
/// </summary>
public class HttpRemoteService : IHttpRemoteService
{
    /// <summary>
    /// 共享 HttpClient（不设整体超时，超时按请求控制）
    /// </summary>
    private static readonly HttpClient SharedClient = new() { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

    /// <summary>
    /// 反序列化选项（属性名不区分大小写）
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// HttpClient 工厂
    /// </summary>
    private readonly IHttpClientFactory _httpClientFactory;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="httpClientFactory">HttpClient 工厂，可为 null</param>
    public HttpRemoteService(IHttpClientFactory httpClientFactory = null)
    {
        _httpClientFactory = httpClientFactory;
    }

    /// <summary>
    /// 发送请求并返回响应消息；响应状态码表示失败时，调用失败回调后抛出 <see cref="HttpRequestException"/>
    /// </summary>
    public virtual async Task<HttpResponseMessage> SendAsync(HttpRequestBuilder builder, CancellationToken cancellationToken = default)
    {
        var response = await SendCoreAsync(builder, cancellationToken);
        if (response.IsSuccessStatusCode) return response;

        using (response) throw new HttpRequestException($"响应状态码 {(int)response.StatusCode} ({response.ReasonPhrase})。", null, response.StatusCode);
    }

    /// <summary>
    /// 发送请求：网络异常与失败状态码都先调用失败回调，失败状态码不抛出异常
    /// </summary>
    private async Task<HttpResponseMessage> SendCoreAsync(HttpRequestBuilder builder, CancellationToken cancellationToken)
    {
        ArgumentNullException.ThrowIfNull(builder);

        using var request = builder.Build();
        using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (builder.Timeout.HasValue) timeoutSource.CancelAfter(builder.Timeout.Value);

        HttpResponseMessage response;
        try
        {
            // 默认 ResponseContentRead：内容已缓冲，失败回调与调用方都可重复读取
            response = await GetClient().SendAsync(request, timeoutSource.Token);
        }
        catch (OperationCanceledException ex) when (!cancellationToken.IsCancellationRequested && timeoutSource.IsCancellationRequested)
        {
            var timeout = new TimeoutException($"请求 {request.RequestUri} 在 {builder.Timeout?.TotalMilliseconds} 毫秒内未完成。", ex);
            builder.OnRequestFailed?.Invoke(timeout, null);
            throw timeout;
        }
        catch (Exception ex)
        {
            builder.OnRequestFailed?.Invoke(ex, null);
            throw;
        }

        if (!response.IsSuccessStatusCode)
        {
            builder.OnRequestFailed?.Invoke(new HttpRequestException($"响应状态码 {(int)response.StatusCode} ({response.ReasonPhrase})。", null, response.StatusCode), response);
        }

        return response;
    }

    /// <inheritdoc />
    public virtual async Task<HttpRemoteResult<T>> SendAsync<T>(HttpRequestBuilder builder, CancellationToken cancellationToken = default)
    {
        var stopwatch = Stopwatch.StartNew();
        using var response = await SendCoreAsync(builder, cancellationToken);

        var result = new HttpRemoteResult<T>
        {
            StatusCode = response.StatusCode,
            IsSuccessStatusCode = response.IsSuccessStatusCode,
            ContentType = response.Content.Headers.ContentType?.MediaType
        };

        if (response.IsSuccessStatusCode) result.Result = await ReadResultAsync<T>(response.Content, cancellationToken);

        stopwatch.Stop();
        result.RequestDuration = stopwatch.ElapsedMilliseconds;
        return result;
    }

    /// <summary>
    /// 读取响应内容：string 取原文，byte[] 取字节，其他按 JSON 反序列化（空内容得默认值）
    /// </summary>
    private static async Task<T> ReadResultAsync<T>(HttpContent content, CancellationToken cancellationToken)
    {
        if (typeof(T) == typeof(byte[])) return (T)(object)await content.ReadAsByteArrayAsync(cancellationToken);

        var text = await content.ReadAsStringAsync(cancellationToken);
        if (typeof(T) == typeof(string)) return (T)(object)text;
        return string.IsNullOrWhiteSpace(text) ? default : JsonSerializer.Deserialize<T>(text, JsonOptions);
    }

    /// <summary>
    /// 获取 HttpClient
    /// </summary>
    private HttpClient GetClient()
    {
        if (_httpClientFactory == null) return SharedClient;

        var client = _httpClientFactory.CreateClient();
        client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
        return client;
    }
}
