using Rendanix.DataSync.Jobs;
using Rendanix.Model;
using Furion.TimeCrontab;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync;

/// <summary>
/// 拉取定时器任务消息体
/// </summary>
public class FetchTaskItem : FetchJobMessage, IEntity
{
    /// <summary>
    /// 任务 Id
    /// </summary>
    [DisplayName("任务 Id")]
    [Display(Name = "任务 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// Cron 表达式
    /// </summary>
    [DisplayName("Cron 表达式")]
    [Display(Name = "Cron 表达式")]
    public virtual string CronExpression { get; set; }

    /// <summary>
    /// Cron 表达式格式化类型
    /// </summary>
    [DisplayName("Cron 表达式格式化类型")]
    [Display(Name = "Cron 表达式格式化类型")]
    public virtual CronStringFormat CronStringFormat { get; set; }

    /// <summary>
    /// 任务描述
    /// </summary>
    [DisplayName("任务描述")]
    [Display(Name = "任务描述")]
    public virtual string Description { get; set; }
}
