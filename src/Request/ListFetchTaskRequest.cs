using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取抓取任务列表请求类
/// </summary>
[Description("获取抓取任务列表请求类")]
[DisplayName("获取抓取任务列表请求类")]
[Serializable]
public class ListFetchTaskRequest : IRequest, IEntity
{
    /// <summary>
    /// 租户平台 Id
    /// </summary>
    [Display(Name = "租户平台 Id")]
    [DisplayName("租户平台 Id")]
    public virtual long TenantPlatformId { get; set; }
}
