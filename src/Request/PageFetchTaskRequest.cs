using Rendanix.Model;
using Rendanix.Model.Request;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取抓取任务分页列表请求类
/// </summary>
[Description("获取抓取任务分页列表请求类")]
[DisplayName("获取抓取任务分页列表请求类")]
[Serializable]
public class PageFetchTaskRequest : PageRequest
{
    /// <summary>
    /// 租户平台 Id
    /// </summary>
    [Display(Name = "租户平台 Id")]
    [DisplayName("租户平台 Id")]
    public virtual long TenantPlatformId { get; set; }
}
