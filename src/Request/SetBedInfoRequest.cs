namespace Rendanix.DataSync.Request;

/// <summary>
///  设置床位信息请求类
/// </summary>
[Description("设置床位信息请求类")]
[DisplayName("设置床位信息请求类")]
[Serializable]
public class SetBedInfoRequest : ITenantId,IOrgId,IBedStatus,IOrder,IRemark,IBaseId,IOriginMd5,IExternalRequest,IRequest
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
    /// 机构唯一标识
    /// </summary>
    [Display(Name ="机构唯一标识")]
    [DisplayName("机构唯一标识")]
    public virtual long OrgId { get; set; }
    /// <summary>
    /// 床位名称
    /// </summary>
    [Display(Name ="床位名称")]
    [DisplayName("床位名称")]
    public virtual string BedName { get; set; }
    /// <summary>
    /// 床位状态
    /// </summary>
    [Display(Name ="床位状态")]
    [DisplayName("床位状态")]
    public virtual BedStatus BedStatus { get; set; }
    /// <summary>
    /// 床位价格
    /// </summary>
    [Display(Name ="床位价格")]
    [DisplayName("床位价格")]
    public virtual int BedPrice { get; set; }
    /// <summary>
    /// 病房唯一标识
    /// </summary>
    [Display(Name ="病房唯一标识")]
    [DisplayName("病房唯一标识")]
    public virtual long WardId { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    [Display(Name ="排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name ="提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }
    /// <summary>
    /// 三方厂家数据床位唯一标识
    /// </summary>
    [Display(Name ="三方厂家数据床位唯一标识")]
    [DisplayName("三方厂家数据床位唯一标识")]
    public virtual string OutId { get; set; }
    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name ="源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name ="备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name ="软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
