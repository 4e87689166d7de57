namespace Rendanix.DataSync.Response;

/// <summary>
/// 医院机构信息对象响应类。
/// </summary>
[Serializable, Description("医院机构信息对象响应类"), DisplayName("医院机构信息对象响应类")]
public class OrganizationResponse
    : IResponse, IEntity
{
    /// <summary>
    /// 获取或设置 主键Id。
    /// </summary>
    [Display(Name = "主键Id"), DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 获取或设置 租户Id。
    /// </summary>
    [Display(Name = "租户Id"), DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 获取或设置 父Id。
    /// </summary>
    [Display(Name = "父Id"), DisplayName("父Id")]
    public virtual long ParentId { get; set; }

    /// <summary>
    /// 获取或设置 名称。
    /// </summary>
    [Display(Name = "名称"), DisplayName("名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 获取或设置 机构类别。
    /// </summary>
    [Display(Name = "机构类别"), DisplayName("机构类别")]
    public virtual int OrgType { get; set; }

    /// <summary>
    /// 获取或设置 排序。
    /// </summary>
    [Display(Name = "排序"), DisplayName("排序")]
    public virtual int OrderNo { get; set; }

    /// <summary>
    /// 获取或设置 检索码。
    /// </summary>
    [Display(Name = "检索码"), DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 获取或设置 备注。
    /// </summary>
    [Display(Name = "备注"), DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 获取或设置 业务平台唯一标识。
    /// </summary>
    [Display(Name = "业务平台唯一标识"), DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 获取或设置 提供程序名称。
    /// </summary>
    [Display(Name = "提供程序名称"), DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 获取或设置 三方厂家数据唯一标识。
    /// </summary>
    [Display(Name = "三方厂家数据唯一标识"), DisplayName("三方厂家数据唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 获取或设置 最新更新时间。
    /// </summary>
    [Display(Name = "最新更新时间"), DisplayName("最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    /// 获取或设置 同步状态。
    /// </summary>
    [Display(Name = "同步状态"), DisplayName("同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    /// 获取或设置 同步到业务平台时间。
    /// </summary>
    [Display(Name = "同步到业务平台时间"), DisplayName("同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <summary>
    /// 获取或设置 创建时间。
    /// </summary>
    [Display(Name = "创建时间"), DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 获取或设置 更新时间。
    /// </summary>
    [Display(Name = "更新时间"), DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 获取或设置 软删除。
    /// </summary>
    [Display(Name = "软删除"), DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
