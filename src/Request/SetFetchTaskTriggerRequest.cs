using Rendanix.Model;
using Furion.TimeCrontab;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置抓取任务触发器请求类
/// </summary>
[Description("设置抓取任务触发器请求类")]
[DisplayName("设置抓取任务触发器请求类")]
[Serializable]
public class SetFetchTaskTriggerRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键 Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户平台 Id
    /// </summary>
    [Display(Name = "租户平台 Id")]
    [DisplayName("租户平台 Id")]
    public virtual long TenantPlatformId { get; set; }

    /// <summary>
    /// 抓取任务 Id
    /// </summary>
    [Display(Name = "抓取任务 Id")]
    [DisplayName("抓取任务 Id")]
    public virtual long TaskId { get; set; }

    /// <summary>
    /// Cron 表达式
    /// </summary>
    [Display(Name = "Cron 表达式")]
    [DisplayName("Cron 表达式")]
    public virtual string CronExpression { get; set; }

    /// <summary>
    /// Cron 表达式格式化类型
    /// </summary>
    [Display(Name = "Cron 表达式格式化类型")]
    [DisplayName("Cron 表达式格式化类型")]
    public virtual CronStringFormat CronStringFormat { get; set; }

    /// <summary>
    /// 时间偏移量
    /// </summary>
    [Display(Name = "时间偏移量")]
    [DisplayName("时间偏移量")]
    public virtual long TimeOffset { get; set; }

    /// <summary>
    /// 已禁用
    /// </summary>
    [Display(Name = "已禁用")]
    [DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }
}
