using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync;

/// <summary>
/// 拉取子对象消息体
/// </summary>
public class FetchChildrenMessage : EventBusMessage, IEntity
{
    /// <summary>
    /// 父对象 Id
    /// </summary>
    [DisplayName("父对象 Id")]
    [Display(Name = "父对象 Id")]
    public virtual object Id { get; set; }

    /// <summary>
    /// 获取子对象适配器类型
    /// </summary>
    [DisplayName("获取子对象适配器类型")]
    [Display(Name = "获取子对象适配器类型")]
    public virtual Type AdapterType { get; set; }
}
