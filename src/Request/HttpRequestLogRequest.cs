/*
 * Captures one outgoing HTTP call as a flat record of tenant, credentials, request and response,
 * and renders it as a text block for logging. The base constructor copies adapter fields and
 * request details from a HttpRequestBuilder, turning non-simple raw content into JSON with
 * Json.NET. The generic subclass runs that constructor first, then adds status, content type,
 * duration and a response body taken from a HttpRemoteResult. ToString passes every property
 * through TP.Wrapper and replaces non-empty secrets with asterisks.
 */
using Rendanix.Model;
using Furion.HttpRemote;
using Furion.Templates;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Net;

namespace Rendanix.DataSync.Request;

/// <summary>
/// HTTP请求数据请求类
/// </summary>
public class HttpRequestLogRequest : IRequest
{
    /// <summary>
    /// Leaves the adapter and builder fields unset, so strings stay null and TenantId stays 0, and
    /// stamps both times with the current local time.
    /// </summary>
    public HttpRequestLogRequest() : this(null, null, DateTime.Now, DateTime.Now)
    {

    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="adapter"></param>
    /// <param name="httpRequestBuilder"></param>
    /// <param name="requestTime"></param>
    /// <param name="responseTime"></param>
    /// <param name="responseContent"></param>
    public HttpRequestLogRequest(IAdapter adapter, HttpRequestBuilder httpRequestBuilder,
        DateTime requestTime, DateTime responseTime, string responseContent = "")
    {
        // With no adapter, TenantId stays 0 and the provider and credential strings stay null.
        if (adapter != null)
        {
            TenantId = adapter.TenantId;
            ProviderName = adapter.ProviderName;
            AppKey = adapter.AppKey;
            AppSecret = adapter.AppSecret;
        }

        // With no builder, Authentication, RequestUrl, HttpMethod and RequestBody all stay null
        // rather than empty.
        if (httpRequestBuilder != null)
        {
            Authentication = httpRequestBuilder.AuthenticationHeader.HasVal()
                ? httpRequestBuilder.AuthenticationHeader.ToString()
                : string.Empty;
            // RequestUri must be set and absolute, because AbsoluteUri throws on a relative Uri.
            RequestUrl = httpRequestBuilder.RequestUri.AbsoluteUri;
            HttpMethod = httpRequestBuilder.HttpMethod.ToString();

            RequestBody = string.Empty;
            if (httpRequestBuilder.RawContent != null)
            {
                var type = httpRequestBuilder.RawContent.GetType();
                // Types that IsSimpleType accepts are logged through ToString; anything else, such
                // as a dictionary, is serialized to JSON.
                RequestBody = type.IsSimpleType()
                    ? httpRequestBuilder.RawContent.ToString()
                    : JsonConvert.SerializeObject(httpRequestBuilder.RawContent);
            }
        }

        // Null, empty or whitespace-only content leaves ResponseBody null; otherwise " ok " is
        // stored as "ok".
        if (!string.IsNullOrWhiteSpace(responseContent))
        {
            ResponseBody = responseContent.Trim();
        }
        RequestTime = requestTime;
        ResponseTime = responseTime;
    }


    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }


    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }


    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }


    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }


    [Display(Name = "身份验证凭据")]
    [DisplayName("身份验证凭据")]
    public virtual string Authentication { get; set; }


    [Display(Name = "请求地址")]
    [DisplayName("请求地址")]
    public virtual string RequestUrl { get; set; }


    [Display(Name = "请求方法")]
    [DisplayName("请求方法")]
    public virtual string HttpMethod { get; set; }


    [Display(Name = "内容类型")]
    [DisplayName("内容类型")]
    public virtual string ContentType { get; set; }


    [Display(Name = "响应状态码")]
    [DisplayName("响应状态码")]
    public virtual HttpStatusCode StatusCode { get; set; }


    [Display(Name = "是否请求成功")]
    [DisplayName("是否请求成功")]
    public virtual bool IsSuccessStatusCode { get; set; }


    [Display(Name = "请求耗时")]
    [DisplayName("请求耗时")]
    public virtual long RequestDuration { get; set; }


    [Display(Name = "发起请求时间")]
    [DisplayName("发起请求时间")]
    public virtual DateTime RequestTime { get; set; }


    [Display(Name = "请求内容体")]
    [DisplayName("请求内容体")]
    public virtual string RequestBody { get; set; }
    

    [Display(Name = "响应时间")]
    [DisplayName("响应时间")]
    public virtual DateTime ResponseTime { get; set; }

    [Display(Name = "响应内容体")]
    [DisplayName("响应内容体")]
    public virtual string ResponseBody { get; set; }

    /// <summary>
    /// Passed as the second argument to TP.Wrapper in ToString; neither constructor sets it.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Shared by all instances, so both timestamps print in zh-CN format whatever the current
    /// thread culture is.
    /// </summary>
    private static CultureInfo culture = CultureInfo.GetCultureInfo("zh-CN");

    public override string ToString()
    {
        // The mask only covers filled values: null or empty secrets print as they are, and any
        // other value prints as six asterisks.
        return TP.Wrapper("执行 HTTP 抓取数据", Description,
            $"##租户 ID## {TenantId}",
            $"##提供程序名称## {ProviderName}",
            $"##应用 Key## {AppKey}",
            $"##应用 Secret## {(string.IsNullOrEmpty(AppSecret) ? AppSecret : "******")}",
            $"##身份凭据## {(string.IsNullOrEmpty(Authentication) ? Authentication : "******")}",
            $"##请求地址## {RequestUrl}",
            $"##请求方法## {HttpMethod}",
            $"##内容类型## {ContentType}",
            $"##响应状态码## {StatusCode}",
            $"##请求是否成功## {IsSuccessStatusCode}",
            $"##请求耗时## {RequestDuration}",
            $"##发起请求时间## {RequestTime.ToString(culture)}",
            $"##请求内容体## {RequestBody}",
            $"##响应时间## {ResponseTime.ToString(culture)}",
            $"##响应内容体## {ResponseBody}");
    }
}

/// <summary>
/// HTTP请求数据请求类
/// </summary>
/// <typeparam name="TResponse"></typeparam>
public class HttpFetchLogRequest<TResponse> : HttpRequestLogRequest
{
    /// <summary>
    /// Also passes a null result, so only the base fields and the two timestamps get set.
    /// </summary>
    public HttpFetchLogRequest() : this(null, null, null, DateTime.Now, DateTime.Now)
    {

    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="adapter"></param>
    /// <param name="httpRequestBuilder"></param>
    /// <param name="result"></param>
    /// <param name="requestTime"></param>
    /// <param name="responseTime"></param>
    /// <param name="responseContent"></param>
    public HttpFetchLogRequest(IAdapter adapter, HttpRequestBuilder httpRequestBuilder, HttpRemoteResult<TResponse> result,
        DateTime requestTime, DateTime responseTime, string responseContent = "") :
        base(adapter, httpRequestBuilder, requestTime, responseTime, responseContent)
    {
        // Without a result, ResponseBody is the trimmed responseContent set by the base, or null.
        if (result != null)
        {
            // Status, content type and duration come only from the result; without one they keep
            // their defaults of 0, false and 0.
            ContentType = result.ContentType;
            StatusCode = result.StatusCode;
            IsSuccessStatusCode = result.IsSuccessStatusCode;
            RequestDuration = result.RequestDuration;

            // Replaces the trimmed body the base stored. Non-blank responseContent is kept
            // untrimmed here; otherwise the body is built from result.Result, and it stays empty
            // when that is null.
            ResponseBody = string.Empty;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                ResponseBody = responseContent;
            }
            else
            {
                // Whether the value counts as simple is judged on the declared TResponse, not on
                // the runtime type of result.Result.
                var type = typeof(TResponse);
                if (result.Result != null)
                {
                    ResponseBody = type.IsSimpleType() ? result.Result.ToString() : JsonConvert.SerializeObject(result.Result);
                }
            }
        }
    }
}
