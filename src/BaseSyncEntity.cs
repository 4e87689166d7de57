using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync;

/// <summary>
/// 同步数据的实体基类
/// <para>业务平台请抽象该类</para>
/// </summary>
public abstract class BaseSyncEntity : ISyncEntity
{
    /// <summary>
    /// 业务平台唯一 Id
    /// </summary>
    [DisplayName("业务平台唯一标识")]
    [Display(Name = "业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 同步状态
    /// 在拉取数据服务进行赋值
    /// </summary>
    [DisplayName("同步状态")]
    [Display(Name = "同步状态")]
    public virtual SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步业务平台时间
    /// <para>例如：通过外部平台的 Id，根据业务平台的字段匹配，判断是否是同一对象，该时间就是新增后拿到的业务平台 Id 的时间</para>
    /// </summary>
    [DisplayName("同步到业务平台时间")]
    [Display(Name = "同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }
}
