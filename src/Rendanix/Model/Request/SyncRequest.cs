namespace Rendanix.Model.Request;

/// <summary>
/// 数据同步请求类
/// </summary>
/// <typeparam name="T">同步数据类型</typeparam>
[Serializable]
public class SyncRequest<T> : IRequest
{
    /// <summary>
    /// 本地数据主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 数据表名
    /// </summary>
    [Display(Name = "数据表名")]
    [DisplayName("数据表名")]
    public virtual string TableName { get; set; }

    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 同步结果回传事件Id
    /// </summary>
    [Display(Name = "同步结果回传事件Id")]
    [DisplayName("同步结果回传事件Id")]
    public virtual string ResultEventId { get; set; }

    /// <summary>
    /// 同步数据
    /// </summary>
    [Display(Name = "同步数据")]
    [DisplayName("同步数据")]
    public virtual T Data { get; set; }

    /// <summary>
    /// 是否已删除
    /// </summary>
    [Display(Name = "是否已删除")]
    [DisplayName("是否已删除")]
    public virtual bool IsDeleted { get; set; }
}
