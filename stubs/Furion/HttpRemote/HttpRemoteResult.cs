// 替代品：Furion HttpRemote（包源未提供）……HTTP 远程请求结果，只含调用方用到的成员
using System.Net;

namespace Furion.HttpRemote;

/// <summary>
/// HTTP 远程请求结果
/// </summary>
/// <typeparam name="T">结果类型</typeparam>
public class HttpRemoteResult<T>
{
    /// <summary>
    /// 响应内容的媒体类型
    /// </summary>
    public virtual string ContentType { get; set; }

    /// <summary>
    /// 响应状态码
    /// </summary>
    public virtual HttpStatusCode StatusCode { get; set; }

    /// <summary>
    /// 是否为成功状态码（2xx）
    /// </summary>
    public virtual bool IsSuccessStatusCode { get; set; }

    /// <summary>
    /// 请求耗时（毫秒）
    /// </summary>
    public virtual long RequestDuration { get; set; }

    /// <summary>
    /// 反序列化后的结果；非成功状态码时为默认值
    /// </summary>
    public virtual T Result { get; set; }
}
