namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人基础信息请求类
/// </summary>
[Serializable]
[Description("设置病人基础信息请求类")]
[DisplayName("设置病人基础信息请求类")]
public class SetPatientInfoRequest : ITenantId, IEntity, IRemark, ICardType, IGender, IBaseId, IOriginMd5,
    IExternalRequest
{
    /// <summary>
    /// Required by IBaseId. No validation attribute is applied, so an absent Id binds as 0. Gender
    /// and CardType are enums, so a number outside their defined members still deserialises without
    /// error.
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// Required by ITenantId. An absent value binds as 0. BirthDate is a non-nullable DateTime and
    /// takes DateTime.MinValue when it is not sent.
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人姓名
    /// </summary>
    [Display(Name = "病人姓名")]
    [DisplayName("病人姓名")]
    public virtual string PatientName { get; set; }

    /// <summary>
    /// 出生日期
    /// </summary>
    [Display(Name = "出生日期")]
    [DisplayName("出生日期")]
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    /// 病人性别
    /// </summary>
    [Display(Name = "病人性别")]
    [DisplayName("病人性别")]
    public virtual Gender Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    [Display(Name = "证件类型")]
    [DisplayName("证件类型")]
    public virtual CardType CardType { get; set; }

    /// <summary>
    /// 证件号码
    /// </summary>
    [Display(Name = "证件号码")]
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据病人唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据病人唯一标识")]
    [DisplayName("三方厂家数据病人唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// Gets or sets the origin MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
