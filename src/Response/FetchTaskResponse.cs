using Furion.TimeCrontab;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 抓取任务对象响应类
/// </summary>
[Serializable, Description("抓取任务对象响应类"), DisplayName("抓取任务对象响应类")]
public class FetchTaskResponse : IResponse
{
    #region 属性

    /// <summary>
    /// 主键Id 
    /// </summary>
    [Display(Name = "主键Id"), DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 抓取数据适配器程序集名 
    /// </summary>
    [Display(Name = "抓取数据适配器程序集名"), DisplayName("抓取数据适配器程序集名")]
    public virtual string AdapterAssemblyName { get; set; }

    /// <summary>
    /// 抓取数据适配器类型名 
    /// </summary>
    [Display(Name = "抓取数据适配器类型名"), DisplayName("抓取数据适配器类型名")]
    public virtual string AdapterTypeName { get; set; }
    
    /// <summary>
    /// 任务描述
    /// </summary>
    [Display(Name = "任务描述"), DisplayName("任务描述")]
    public virtual string Description { get; set; }

    /// <summary>
    /// 抓取任务 Id 
    /// </summary>
    [Display(Name = "抓取任务 Id"), DisplayName("抓取任务 Id")]
    public virtual long TaskId { get; set; }

    /// <summary>
    /// Cron 表达式 
    /// </summary>
    [Display(Name = "Cron 表达式"), DisplayName("Cron 表达式")]
    public virtual string CronExpression { get; set; }

    /// <summary>
    /// Cron 表达式格式化类型 
    /// </summary>
    [Display(Name = "Cron 表达式格式化类型"), DisplayName("Cron 表达式格式化类型")]
    public virtual CronStringFormat CronStringFormat { get; set; }

    /// <summary>
    /// 时间偏移量 
    /// </summary>
    [Display(Name = "时间偏移量"), DisplayName("时间偏移量")]
    public virtual long TimeOffset { get; set; }

    /// <summary>
    /// 已禁用 
    /// </summary>
    [Display(Name = "已禁用"), DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }

    /// <summary>
    /// 创建时间 
    /// </summary>
    [Display(Name = "创建时间"), DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 更新时间 
    /// </summary>
    [Display(Name = "更新时间"), DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除 
    /// </summary>
    [Display(Name = "软删除"), DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
    #endregion
} 
