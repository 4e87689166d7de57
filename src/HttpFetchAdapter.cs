/*
 * Sends one HTTP request per SendAsAsync call through the Furion IHttpRemoteService, resolving
 * relativeUri against BaseUri and deserializing the JSON reply into TResponse. The request is
 * assembled on an HttpRequestBuilder: content type, encoding and a fixed User-Agent first, then
 * optional authentication, query string and headers. It then takes either a multipart body built
 * from uploaded files plus the body's simple fields, or a plain body. Exceptions from sending and
 * deserializing are caught, their text kept for the log, and default(TResponse) is returned. After
 * each send attempt, a log record is published through MessageCenter.
 */
using System.Collections;
using Furion.HttpRemote;
using Mapster;
using Microsoft.AspNetCore.Http;
using Rendanix.CAP;
using Rendanix.DataSync.Json;
using Rendanix.DataSync.Request;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
using System.Text;
using DotNetCore.CAP;
using Microsoft.Net.Http.Headers;
using System.Net.Http.Headers;

namespace Rendanix.DataSync;

/// <summary>
/// HTTP 请求数据抓取适配器
/// </summary>
public abstract class HttpFetchAdapter<TItem> : BaseFetchAdapter<TItem>
{
    /// <summary>
    /// 默认 User-Agent
    /// </summary>
    private readonly string DEFAULT_HTTP_USER_AGENT = $"Mozilla/5.0 ({RuntimeInformation.OSDescription}; {RuntimeInformation.OSArchitecture}) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/104.0.5112.81 Safari/537.36 Edg/104.0.1293.47 Rendanix/1.0.0";

    /// <summary>
    /// 构造函数
    /// </summary>
    protected HttpFetchAdapter(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
    }

    /// <summary>
    /// 请求路径
    /// </summary>
    protected abstract string RelativeUri { get; }

    /// <summary>
    /// 请求方法
    /// </summary>
    protected virtual HttpMethod HttpMethod => HttpMethod.Get;

    /// <summary>
    /// 请求类型
    /// </summary>
    protected virtual string ContentType => "application/json";

    /// <summary>
    /// 请求编码
    /// </summary>
    protected virtual Encoding Encoding => Encoding.UTF8;

    /// <summary>
    /// 获取 IHttpRemoteService 服务
    /// </summary>
    protected IHttpRemoteService RemoteService => GetRequiredService<IHttpRemoteService>();

    /// <summary>
    /// HTTP 发送请求并返回模型
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    /// <param name="method">请求方法</param>
    /// <param name="relativeUri">相对路径</param>
    /// <param name="query">查询字符串</param>
    /// <param name="body">请求主体</param>
    /// <param name="headers">请求头</param>
    /// <param name="authentication">请求身份验证信息</param>
    /// <param name="files">文件流</param>
    /// <param name="contentType">请求主体类型</param>
    /// <param name="encoding">编码格式</param>
    /// <param name="cancellationToken"><see cref="CancellationToken"/></param>
    /// <returns></returns>
    protected async Task<TResponse?> SendAsAsync<TResponse>(HttpMethod method, string relativeUri,
        IDictionary<string, object> query = default,
        object body = default,
        object headers = default,
        IEnumerable<IFormFile> files = default,
        AuthenticationHeaderValue authentication = default,
        string contentType = "application/json",
        Encoding encoding = default, CancellationToken cancellationToken = default)
    {
        var baseUri = new Uri(BaseUri);
        var requestUri = new Uri(baseUri, relativeUri);
        // A null encoding falls back to UTF-8.
        encoding = encoding ?? Encoding.UTF8;
        if (files.HasVal())
        {
            // Any uploaded file forces multipart/form-data, overriding the contentType argument.
            contentType = "multipart/form-data";
        }
        // 创建 HTTP 请求构建器
        var httpRequestBuilder = HttpRequestBuilder.Create(method, requestUri)
                                                   .UseHttpClientPool()
                                                   .PerformanceOptimization()
                                                   .Profiler();
        httpRequestBuilder.SetContentType(contentType);
        httpRequestBuilder.SetContentEncoding(encoding);
        // Every request carries the fixed User-Agent string built from the runtime's OS
        // description and architecture.
        httpRequestBuilder.WithHeader(HeaderNames.UserAgent, DEFAULT_HTTP_USER_AGENT);

        // 设置身份验证信息
        if (authentication != null)
        {
            httpRequestBuilder.AddAuthentication(authentication);
        }

        // 设置 QueryString 参数
        if (query.HasVal())
        {
            httpRequestBuilder.WithQueryParameters(query);
        }

        // 附加请求头
        if (headers.HasVal())
        {
            httpRequestBuilder.WithHeaders(headers);
        }

        // 构建 HTTP 请求表单格式
        if (files.HasVal())
        {
            // Each file is copied fully into memory, so the whole upload is held as byte arrays
            // while the request is built.
            httpRequestBuilder.SetMultipartContent(multipart =>
            {
                // 将文件流写入请求正文中
                foreach (var file in files)
                {
                    using var stream = new MemoryStream();
                    file.CopyTo(stream);
                    // file.Name becomes the form field name and file.FileName the file name sent
                    // to the server.
                    multipart.AddFileAsByteArray(stream.ToArray(), file.Name, file.FileName, file.ContentType);
                }

                // 将表单数据写入 Body 中
                if (body.HasVal())
                {
                    // The body's members become form fields next to the files, instead of a
                    // serialized body.
                    foreach (var (key, value) in body.ToDictionary())
                    {
                        // Null values are dropped, and single IFormFile values are skipped because
                        // files were already added above.
                        if (value == null || value is IFormFile) continue;

                        // 跳过集合类型
                        var valueType = value.GetType();
                        if (valueType.IsGenericType)
                        {
                            // 跳过集合
                            var genericTypes = valueType.GenericTypeArguments;
                            // Generic values with an argument type that implements IFormFile, such
                            // as a list of files, are skipped; other generics, such as a list of
                            // strings, are still added.
                            if (genericTypes.Any(t => t.Implemented<IFormFile>()))
                            {
                                continue;
                            }
                        }

                        multipart.AddFormItem(value, key, encoding);
                    }
                }
            });
        }
        // 构建 HTTP 请求字符串格式
        else if (body.HasVal())
        {
            // Without files, the body is written with the chosen content type and encoding.
            httpRequestBuilder.SetContent(body, contentType, encoding);
        }

        // 捕获请求异常错误
        var responseContent = string.Empty;
        // On failure, this callback keeps the response body text for the log entry.
        httpRequestBuilder.SetOnRequestFailed((ex, responseMessage) =>
        {
            // 捕获错误内容
            responseContent = responseMessage != null ? responseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult() : string.Empty;
        });
        // Ten minutes, that is 600000 milliseconds.
        httpRequestBuilder.SetTimeout(TimeSpan.FromMinutes(10).TotalMilliseconds);
        // 发送请求并返回结果
        var requestTime = DateTime.Now;
        // Both start as default, so if the send throws, the log gets a null result and the caller
        // gets default(TResponse).
        var result = default(HttpRemoteResult<TResponse>);
        var response = default(TResponse);
        try
        {
            using var responseMessageResult = await RemoteService.SendAsync(httpRequestBuilder, cancellationToken);
            // RequestDuration is measured before the body is read below.
            result = new HttpRemoteResult<TResponse>
            {
                StatusCode = responseMessageResult.StatusCode,
                IsSuccessStatusCode = responseMessageResult.IsSuccessStatusCode,
                ContentType = responseMessageResult.Content.Headers.ContentType?.MediaType,
                RequestDuration = (long)(DateTime.Now - requestTime).TotalMilliseconds
            };
            var resultJson = await responseMessageResult.Content.ReadAsStringAsync();
            // The body is deserialized whatever the status code; invalid JSON throws and is caught
            // below.
            result.Result = response = JsonConvert.DeserializeObject<TResponse>(resultJson, JsonConstant.HttpJsonSerializerSettings);
        }
        catch (Exception ex)
        {
            // Replaces any text captured by the failure callback with the exception message.
            responseContent = ex.Message;
        }

        var responseTime = DateTime.Now;
        // The log record is built on success and on caught failure alike.
        var logRequest = new HttpFetchLogRequest<TResponse>(this, httpRequestBuilder, result, requestTime, responseTime, responseContent);
        // 请求日志消息队列
        await WriteLogAsync(logRequest, cancellationToken);
        // Callers cannot tell a failed request from a reply whose JSON deserializes to null.
        return response;
    }

    /// <summary>
    /// 发布请求日志消息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    private Task WriteLogAsync(HttpRequestLogRequest request, CancellationToken cancellationToken = default)
    {
        // Published under a fixed message name, which any consumer must subscribe to by that exact
        // name.
        return MessageCenter.PublishAsync("Rendanix.DataSync.HttpRequestLog:Set", request, cancellationToken);
    }
}
