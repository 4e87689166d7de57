/*
 * Filter for listing third-party platforms by tenant, adapter and platform Id. All three are plain
 * longs, so any filter left out of the request arrives as 0.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取第三方平台列表请求类
/// </summary>
[Serializable]
[Description("获取第三方平台列表请求类")]
[DisplayName("获取第三方平台列表请求类")]
public class ListPlatformRequest : IRequest
{
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }


    [Display(Name = "适配器 Id")]
    [DisplayName("适配器 Id")]
    public virtual long AdapterId { get; set; }


    [Display(Name = "平台 Id")]
    [DisplayName("平台 Id")]
    public virtual long PlatformId { get; set; }
}
