namespace Rendanix.DataSync.Response;

/// <summary>
/// 病房信息对象响应类
/// </summary>
[Description("病房信息对象响应类")]
[DisplayName("病房信息对象响应类")]
[Serializable]
public class WardInfoResponse:IResponse,IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name ="主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name ="租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }
    /// <summary>
    /// 机构数据唯一标识
    /// </summary>
    [Display(Name ="机构数据唯一标识")]
    [DisplayName("机构数据唯一标识")]
    public virtual long OrgId { get; set; }
    /// <summary>
    /// 房间名称
    /// </summary>
    [Display(Name ="房间名称")]
    [DisplayName("房间名称")]
    public virtual string WardName { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    [Display(Name ="排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }
    /// <summary>
    /// 检索码
    /// </summary>
    [Display(Name ="检索码")]
    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name ="备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [Display(Name ="业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name ="提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }
    /// <summary>
    /// 三方厂家数据唯一标识
    /// </summary>
    [Display(Name ="三方厂家数据唯一标识")]
    [DisplayName("三方厂家数据唯一标识")]
    public virtual string OutId { get; set; }
    /// <summary>
    /// 最新更新时间
    /// </summary>
    [Display(Name ="最新更新时间")]
    [DisplayName("最新更新时间")]
    public virtual DateTime LatestTime { get; set; }
    /// <summary>
    /// 同步状态
    /// </summary>
    [Display(Name ="同步状态")]
    [DisplayName("同步状态")]
    public virtual int SyncStatus { get; set; }
    /// <summary>
    /// 同步到业务平台时间
    /// </summary>
    [Display(Name ="同步到业务平台时间")]
    [DisplayName("同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    [Display(Name ="创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    [Display(Name ="更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }
    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name ="软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
