using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置抓取任务请求类
/// </summary>
[Description("设置抓取任务请求类")]
[DisplayName("设置抓取任务请求类")]
[Serializable]
public class SetFetchTaskRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键 Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 抓取数据适配器程序集名
    /// </summary>
    [Display(Name = "抓取数据适配器程序集名")]
    [DisplayName("抓取数据适配器程序集名")]
    public virtual string AdapterAssemblyName { get; set; }

    /// <summary>
    /// 抓取数据适配器类型名
    /// </summary>
    [Display(Name = "抓取数据适配器类型名")]
    [DisplayName("抓取数据适配器类型名")]
    public virtual string AdapterTypeName { get; set; }

    /// <summary>
    /// 任务描述
    /// </summary>
    [Display(Name = "任务描述")]
    [DisplayName("任务描述")]
    public virtual string Description { get; set; }
}
