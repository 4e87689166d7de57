// 替代品：Furion HttpRemote（包源未提供）……HTTP 请求构建器，只含调用方用到的成员
using System.Collections;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace Furion.HttpRemote;

/// <summary>
/// HTTP 请求构建器
/// </summary>
public class HttpRequestBuilder
{
    /// <summary>
    /// 查询参数
    /// </summary>
    private readonly List<KeyValuePair<string, string>> _queryParameters = new();

    /// <summary>
    /// 请求头
    /// </summary>
    private readonly List<KeyValuePair<string, string>> _headers = new();

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="httpMethod">请求方法</param>
    /// <param name="requestUri">请求地址</param>
    protected HttpRequestBuilder(HttpMethod httpMethod, Uri requestUri)
    {
        ArgumentNullException.ThrowIfNull(httpMethod);
        ArgumentNullException.ThrowIfNull(requestUri);

        HttpMethod = httpMethod;
        RequestUri = requestUri;
    }

    /// <summary>
    /// 请求方法
    /// </summary>
    public virtual HttpMethod HttpMethod { get; }

    /// <summary>
    /// 请求地址（创建时传入的地址，不含追加的查询参数）
    /// </summary>
    public virtual Uri RequestUri { get; }

    /// <summary>
    /// 身份验证请求头
    /// </summary>
    public virtual AuthenticationHeaderValue AuthenticationHeader { get; private set; }

    /// <summary>
    /// 通过 <see cref="SetContent"/> 设置的原始请求内容，未设置时为 null
    /// </summary>
    public virtual object RawContent { get; private set; }

    /// <summary>
    /// 请求内容类型
    /// </summary>
    public virtual string ContentType { get; private set; }

    /// <summary>
    /// 请求内容编码
    /// </summary>
    public virtual Encoding ContentEncoding { get; private set; }

    /// <summary>
    /// 请求超时时间；null 表示不限
    /// </summary>
    public virtual TimeSpan? Timeout { get; private set; }

    /// <summary>
    /// 请求失败（抛出异常或非成功状态码）时的回调
    /// </summary>
    public virtual Action<Exception, HttpResponseMessage> OnRequestFailed { get; private set; }

    /// <summary>
    /// multipart/form-data 表单配置
    /// </summary>
    internal Action<HttpMultipartFormDataBuilder> MultipartConfigure { get; private set; }

    /// <summary>
    /// 创建 HTTP 请求构建器
    /// </summary>
    /// <param name="httpMethod">请求方法</param>
    /// <param name="requestUri">请求地址</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public static HttpRequestBuilder Create(HttpMethod httpMethod, Uri requestUri) => new(httpMethod, requestUri);

    /// <summary>
    /// 使用 HttpClient 连接池（替代品中总是复用连接，此方法无其他作用）
    /// </summary>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder UseHttpClientPool() => this;

    /// <summary>
    /// 启用性能优化（替代品中无作用）
    /// </summary>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder PerformanceOptimization() => this;

    /// <summary>
    /// 启用请求分析（替代品中无作用）
    /// </summary>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder Profiler() => this;

    /// <summary>
    /// 设置请求内容类型
    /// </summary>
    /// <param name="contentType">内容类型</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetContentType(string contentType)
    {
        ContentType = contentType;
        return this;
    }

    /// <summary>
    /// 设置请求内容编码
    /// </summary>
    /// <param name="encoding">编码</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetContentEncoding(Encoding encoding)
    {
        ContentEncoding = encoding;
        return this;
    }

    /// <summary>
    /// 添加请求头（值为 null 时忽略）
    /// </summary>
    /// <param name="name">请求头名称</param>
    /// <param name="value">请求头值</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder WithHeader(string name, object value)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
        if (value != null) _headers.Add(new(name, HttpRemoteValues.ToText(value)));
        return this;
    }

    /// <summary>
    /// 批量添加请求头：字典取其键值对，其他对象取其公开属性
    /// </summary>
    /// <param name="headers">请求头</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder WithHeaders(object headers)
    {
        foreach (var (name, value) in HttpRemoteValues.ToPairs(headers)) WithHeader(name, value);
        return this;
    }

    /// <summary>
    /// 设置身份验证请求头
    /// </summary>
    /// <param name="authenticationHeader"><see cref="AuthenticationHeaderValue"/></param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder AddAuthentication(AuthenticationHeaderValue authenticationHeader)
    {
        AuthenticationHeader = authenticationHeader;
        return this;
    }

    /// <summary>
    /// 添加查询参数：字典取其键值对，其他对象取其公开属性；null 值跳过，集合值按同名键重复添加
    /// </summary>
    /// <param name="parameters">查询参数</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder WithQueryParameters(object parameters)
    {
        foreach (var (name, value) in HttpRemoteValues.ToPairs(parameters))
        {
            if (value is IEnumerable items and not string)
            {
                foreach (var item in items)
                {
                    if (item != null) _queryParameters.Add(new(name, HttpRemoteValues.ToText(item)));
                }
            }
            else
            {
                _queryParameters.Add(new(name, HttpRemoteValues.ToText(value)));
            }
        }
        return this;
    }

    /// <summary>
    /// 设置 multipart/form-data 请求内容
    /// </summary>
    /// <param name="configure">表单配置</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetMultipartContent(Action<HttpMultipartFormDataBuilder> configure)
    {
        ArgumentNullException.ThrowIfNull(configure);
        MultipartConfigure = configure;
        return this;
    }

    /// <summary>
    /// 设置请求内容：字符串原样发送，其他对象用 System.Text.Json 序列化
    /// </summary>
    /// <param name="body">请求内容</param>
    /// <param name="contentType">内容类型，null 时取 <see cref="ContentType"/></param>
    /// <param name="encoding">编码，null 时取 <see cref="ContentEncoding"/></param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetContent(object body, string contentType = null, Encoding encoding = null)
    {
        RawContent = body;
        if (contentType != null) ContentType = contentType;
        if (encoding != null) ContentEncoding = encoding;
        return this;
    }

    /// <summary>
    /// 设置请求失败回调：请求抛出异常（响应为 null）或返回非成功状态码时调用
    /// </summary>
    /// <param name="onRequestFailed">失败回调</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetOnRequestFailed(Action<Exception, HttpResponseMessage> onRequestFailed)
    {
        OnRequestFailed = onRequestFailed;
        return this;
    }

    /// <summary>
    /// 设置请求超时时间
    /// </summary>
    /// <param name="milliseconds">超时毫秒数</param>
    /// <returns><see cref="HttpRequestBuilder"/></returns>
    public virtual HttpRequestBuilder SetTimeout(double milliseconds)
    {
        ArgumentOutOfRangeException.ThrowIfNegativeOrZero(milliseconds);
        Timeout = TimeSpan.FromMilliseconds(milliseconds);
        return this;
    }

    /// <summary>
    /// 构建 <see cref="HttpRequestMessage"/>
    /// </summary>
    internal HttpRequestMessage Build()
    {
        var request = new HttpRequestMessage(HttpMethod, BuildUri()) { Content = BuildContent() };

        if (AuthenticationHeader != null) request.Headers.Authorization = AuthenticationHeader;

        foreach (var (name, value) in _headers)
        {
            if (request.Headers.TryAddWithoutValidation(name, value)) continue;

            // 内容类请求头（如 Content-Language）只能加在请求内容上
            if (request.Content != null)
            {
                request.Content.Headers.Remove(name);
                request.Content.Headers.TryAddWithoutValidation(name, value);
            }
        }

        return request;
    }

    /// <summary>
    /// 构建带查询参数的请求地址（参数名和值均转义）
    /// </summary>
    private Uri BuildUri()
    {
        if (_queryParameters.Count == 0) return RequestUri;

        var query = string.Join("&", _queryParameters.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value)}"));
        var existing = RequestUri.Query.TrimStart('?');
        var uriBuilder = new UriBuilder(RequestUri) { Query = existing.Length == 0 ? query : existing + "&" + query };
        return uriBuilder.Uri;
    }

    /// <summary>
    /// 构建请求内容
    /// </summary>
    private HttpContent BuildContent()
    {
        if (MultipartConfigure != null)
        {
            var multipart = new HttpMultipartFormDataBuilder();
            MultipartConfigure(multipart);
            return multipart.Build();
        }

        if (RawContent == null) return null;

        var encoding = ContentEncoding ?? Encoding.UTF8;
        var text = RawContent as string ?? JsonSerializer.Serialize(RawContent, RawContent.GetType());
        var content = new StringContent(text, encoding);
        var mediaType = MediaTypeHeaderValue.Parse(string.IsNullOrWhiteSpace(ContentType) ? "application/json" : ContentType);
        mediaType.CharSet = encoding.WebName;
        content.Headers.ContentType = mediaType;
        return content;
    }
}
