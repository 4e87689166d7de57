/*
 * Base for adapters that push items to a remote HTTP provider: subclasses supply BaseUri and
 * ExecuteAsync, and they make their calls through SendAsAsync. SendAsAsync resolves relativeUri
 * against BaseUri and builds a request with the content type, the encoding, a fixed user agent and
 * optional authentication, query and headers. When files are given it sends a multipart body;
 * otherwise it sends a plain body. It sends through IHttpRemoteService and publishes a log entry
 * with the request and response times to MessageCenter. It returns the typed result only for a
 * success status and default otherwise, so a failed call and an empty successful result look the
 * same to callers.
 */
using Rendanix.CAP;
using Rendanix.DataSync.Request;
using Furion.HttpRemote;
using Microsoft.AspNetCore.Http;
using Microsoft.Net.Http.Headers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync
{
    /// <summary>
    /// Http 推送远程适配器
    /// </summary>
    /// <typeparam name="TItem">推送数据对象类型</typeparam>
    public abstract class HttpPushAdapter<TItem> : BaseAdapter
        , IPushAdapter<TItem>
    {
        /// <summary>
        /// 提供程序基地址
        /// </summary>
        protected abstract Uri BaseUri { get; }

        /// <summary>
        /// 执行推送
        /// </summary>
        /// <param name="items">推送数据集合</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public abstract Task<bool> ExecuteAsync(IEnumerable<TItem> items, CancellationToken cancellationToken = default);

        #region 私有字段

        /// <summary>
        /// 默认 Http 用户代理
        /// </summary>
        private readonly string DEFAULT_HTTP_USER_AGENT = $"Mozilla/5.0 ({RuntimeInformation.OSDescription}; {RuntimeInformation.OSArchitecture}) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/104.0.5112.81 Safari/537.36 Edg/104.0.1293.47 Rendanix/1.0.0";

        #endregion 私有字段

        /// <summary>
        /// Passes the service provider to BaseAdapter; RemoteService calls GetRequiredService on
        /// every access instead of caching the service.
        /// </summary>
        protected HttpPushAdapter(IServiceProvider serviceProvider) : base(serviceProvider) { }

        /// <summary>
        /// 获取 Http 请求服务
        /// </summary>
        protected IHttpRemoteService RemoteService => GetRequiredService<IHttpRemoteService>();

        #region SendAsAsync<文件>
        /// <summary>
        /// 发送 Http 请求-文件
        /// <para>外部接口</para>
        /// </summary>
        /// <typeparam name="TResponse">响应数据类型</typeparam>
        /// <param name="method">请求方法</param>
        /// <param name="relativeUri">请求相对路径</param>
        /// <param name="query">查询字符串参数</param>
        /// <param name="body">请求体数据</param>
        /// <param name="headers">自定义请求头</param>
        /// <param name="files">Form 文件参数</param>
        /// <param name="authentication">认证方案</param>
        /// <param name="contentType">请求数据内容类型</param>
        /// <param name="encoding">请求编码</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        protected async Task<TResponse> SendAsAsync<TResponse>(HttpMethod method, string relativeUri, object? query = default, object? body = default, object? headers = default, IEnumerable<IFormFile>? files = default, AuthenticationHeaderValue? authentication = default, string contentType = "application/json", Encoding? encoding = default, CancellationToken cancellationToken = default)
        {
            // 合并请求基地址和相对地址
            var requestUri = new Uri(BaseUri, relativeUri);

            // 设置请求编码，默认 UTF-8
            encoding = encoding ?? Encoding.UTF8;

            // 解决文件上传时自动修改请求头为 application/x-www-form-urlencoded
            if (files.HasVal())
                contentType = "multipart/form-data";

            // 构建请求
            var remote = HttpRequestBuilder.Create(method, requestUri).UseHttpClientPool().PerformanceOptimization().Profiler();

            // 设置请求头媒体类型
            _ = remote.SetContentType(contentType);

            // 设置请求头编码格式
            _ = remote.SetContentEncoding(encoding);

            // 设置 UserAgent
            _ = remote.WithHeader(HeaderNames.UserAgent, DEFAULT_HTTP_USER_AGENT);

            // 设置授权认证
            if (authentication is not null) _ = remote.AddAuthentication(authentication);

            // 设置查询表达式
            if (query.HasVal()) _ = remote.WithQueryParameters(query);

            // 设置请求头
            if (headers.HasVal()) _ = remote.WithHeaders(headers);

            // 设置表单文件参数
            if (files.HasVal())
            {
                // In the file branch, the multipart content carries both the files and the body's
                // form fields, and the body is never set as raw content.
                _ = remote.SetMultipartContent(multipart =>
                {
                    // 添加文件
                    foreach (var file in files)
                    {
                        // Each file is copied whole into memory before it is added, so an upload
                        // costs its full size in memory; the stream is disposed at the end of each
                        // iteration.
                        using var stream = new MemoryStream();
                        file.CopyTo(stream);
                        // file.Name becomes the form field name and file.FileName the file name
                        // sent with that part.
                        _ = multipart.AddFileAsByteArray(stream.ToArray(), file.Name, file.FileName, file.ContentType);
                    }

                    // 添加表单请求体参数
                    if (body.HasVal())
                    {
                        // The body is flattened into key/value pairs, and each pair is a candidate
                        // form field; for example, a pair whose value is a string is added, while
                        // one holding an IFormFile or a List<FormFile> is skipped.
                        var formBody = body.ToDictionary();
                        foreach (var item in formBody)
                        {
                            // 判断是否为空，或者 IFormFile
                            if (item.Value is null || item.Value is IFormFile) continue;

                            // Generic values are checked through their type arguments so that
                            // collections of form files are not sent as ordinary form items.
                            var type = item.Value.GetType();
                            if (type.IsGenericType)
                            {
                                // 判断是否存在 IFormFile 类型参数
                                var isContainsFormFileTypeArgument = type.GenericTypeArguments.Any(t => t.Implemented<IFormFile>());
                                if (isContainsFormFileTypeArgument) continue;
                            }

                            // Every value that reaches this point is added under its key with the
                            // same encoding as the request.
                            _ = multipart.AddFormItem(item.Value, item.Key, encoding: encoding);
                        }
                    }
                });
            }
            // 支持表单请求体
            else if (body.HasVal()) _ = remote.SetContent(body, contentType, encoding);

            // Both times are read from the local clock right around the send, so the logged
            // interval covers the remote call and not the building of the request.
            var requestTime = DateTime.Now;
            // 发送请求并返回结果
            var result = await RemoteService.SendAsync<TResponse>(remote, cancellationToken);
            var responseTime = DateTime.Now;

            // 构建请求日志
            var request = new HttpFetchLogRequest<TResponse>(this, remote, result, requestTime, responseTime, string.Empty);
            // 写入请求日志
            await WriteLogAsync(request, cancellationToken);

            // 返回结果
            return result.IsSuccessStatusCode ? result.Result : default;
        }
        #endregion 

        /// <summary>
        /// 写入拉取数据请求日志
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private Task WriteLogAsync(HttpRequestLogRequest request, CancellationToken cancellationToken = default) => MessageCenter.PublishAsync("Rendanix.DataSync.HttpRequestLog:Set", request, cancellationToken);
    }
}
