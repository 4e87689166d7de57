/*
 * Flat payload for setting one patient childbirth record, tied to a hospital stay through
 * BeHospitalizedId. It holds the delivery time, a repeal flag with its time and cause, and the
 * source fields ProviderName, OutId and OriginMd5. It declares properties only, and no field is
 * validated or derived here.
 */
namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人分娩信息请求类
/// </summary>
[Serializable]
[Description("设置病人分娩信息请求类")]
[DisplayName("设置病人分娩信息请求类")]
public class SetPatientChildbirthRequest: ITenantId, IEntity, IOrgId, IRemark, IBaseId, IOriginMd5, IExternalRequest
{
    /// <summary>
    /// With no Required attribute, an omitted Id stays 0, unlike in KeyPatientChildbirthRequest.
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// RepealTime is a non-nullable DateTime, so a record that was never repealed still holds a
    /// time, DateTime.MinValue when unset. By its label, IsRepeal is the field that says whether a
    /// repeal happened.
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人住院信息唯一标识
    /// </summary>
    [Display(Name = "病人住院信息唯一标识")]
    [DisplayName("病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }

    /// <summary>
    /// 病人机构ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "病人机构ID，机构数据唯一标识")]
    [DisplayName("病人机构ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 分娩时间
    /// </summary>
    [Display(Name = "分娩时间")]
    [DisplayName("分娩时间")]
    public virtual DateTime ChildbirthDate { get; set; }

    /// <summary>
    /// 是否撤销分娩
    /// </summary>
    [Display(Name = "是否撤销分娩")]
    [DisplayName("是否撤销分娩")]
    public virtual bool IsRepeal { get; set; }

    /// <summary>
    /// 分娩撤销时间
    /// </summary>
    [Display(Name = "分娩撤销时间")]
    [DisplayName("分娩撤销时间")]
    public virtual DateTime RepealTime { get; set; }

    /// <summary>
    /// 分娩撤销原因
    /// </summary>
    [Display(Name = "分娩撤销原因")]
    [DisplayName("分娩撤销原因")]
    public virtual string RepealCause { get; set; }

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
    /// 三方厂家数据分娩唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据分娩唯一标识")]
    [DisplayName("三方厂家数据分娩唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
