using Rendanix.Model;
using Microsoft.AspNetCore.Http;
using System.Net.Http.Headers;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 发送HTTP抓取请求
/// </summary>
public class SendHttpRequest : IRequest
{
    /// <summary>
    /// 请求查询参数
    /// </summary>
    public IDictionary<string, object> Query { get; set; }

    /// <summary>
    /// application/json 请求消息体
    /// </summary>
    public object Body { get; set; }

    /// <summary>
    /// 请求消息头
    /// </summary>
    public object Headers { get; set; }

    /// <summary>
    /// 文件集合
    /// </summary>
    public IEnumerable<IFormFile> Files { get; set; }

    /// <summary>
    /// 身份验证凭据
    /// </summary>
    public AuthenticationHeaderValue Authentication { get; set; }
}
