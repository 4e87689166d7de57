using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync;

/// <summary>
/// 从提供程序拉取数据的实验实体基类
/// <para>其它提供程序请抽象该类</para>
/// </summary>
public abstract class BaseExternalEntity : BaseSyncEntity, IExternalEntity
{
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [DisplayName("提供程序名称")]
    [Display(Name = "提供程序名称")]
    public virtual string ProviderName { get; }

    /// <summary>
    /// 外部平台唯一标识
    /// </summary>
    [DisplayName("外部平台唯一标识")]
    [Display(Name = "外部平台唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 最新更新时间
    /// </summary>
    /// <remarks>用于增量拉取时使用</remarks>
    [DisplayName("最新更新时间")]
    [Display(Name = "最新更新时间")]
    public virtual DateTime LatestTime { get; set; }
}
