using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;


namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人门诊信息请求类
/// </summary>
[Serializable]
[Description("设置病人门诊信息请求类")]
[DisplayName("设置病人门诊信息请求类")]
public class SetPatientOutServiceRequest : IBaseId, ITenantId, IPatientType, IEntity, IOrgId, IRemark, IOriginMd5, IExternalRequest, IRequest
{
    /// <summary>
    ///主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    ///病人唯一标识
    /// </summary>
    [Display(Name = "病人唯一标识")]
    [DisplayName("病人唯一标识")]
    public virtual long PatientId { get; set; }

    /// <summary>
    ///机构数据唯一标识
    /// </summary>
    [Display(Name = "机构数据唯一标识")]
    [DisplayName("机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    ///病人年龄
    /// </summary>
    [Display(Name = "病人年龄")]
    [DisplayName("病人年龄")]
    public virtual string Age { get; set; }

    /// <summary>
    ///诊断结果
    /// </summary>
    [Display(Name = "诊断结果")]
    [DisplayName("诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    ///诊断结果编码
    /// </summary>
    [Display(Name = "诊断结果编码")]
    [DisplayName("诊断结果编码")]
    public virtual string DiagenoseCode { get; set; }

    /// <summary>
    ///就诊次数
    /// </summary>
    [Display(Name = "就诊次数")]
    [DisplayName("就诊次数")]
    public virtual int OutServiceNumber { get; set; }

    /// <summary>
    ///就诊医生ID，操作员数据唯一标识
    /// </summary>
    [Display(Name = "就诊医生ID，操作员数据唯一标识")]
    [DisplayName("就诊医生ID，操作员数据唯一标识")]
    public virtual long DutyDoctorId { get; set; }

    /// <summary>
    ///就诊医生名称
    /// </summary>
    [Display(Name = "就诊医生名称")]
    [DisplayName("就诊医生名称")]
    public virtual string DutyDoctorName { get; set; }

    /// <summary>
    ///挂号时间
    /// </summary>
    [Display(Name = "挂号时间")]
    [DisplayName("挂号时间")]
    public virtual System.DateTime RegistrationTime { get; set; }

    /// <summary>
    ///就诊时间
    /// </summary>
    [Display(Name = "就诊时间")]
    [DisplayName("就诊时间")]
    public virtual System.DateTime ClinicTime { get; set; }

    /// <summary>
    ///病人职业
    /// </summary>
    [Display(Name = "病人职业")]
    [DisplayName("病人职业")]
    public virtual string Job { get; set; }

    /// <summary>
    ///病人联系电话
    /// </summary>
    [Display(Name = "病人联系电话")]
    [DisplayName("病人联系电话")]
    public virtual string LinkPhone { get; set; }

    /// <summary>
    ///病人联系地址
    /// </summary>
    [Display(Name = "病人联系地址")]
    [DisplayName("病人联系地址")]
    public virtual string Address { get; set; }

    /// <summary>
    ///紧急联系电话
    /// </summary>
    [Display(Name = "紧急联系电话")]
    [DisplayName("紧急联系电话")]
    public virtual string UrgencyPhone { get; set; }

    /// <summary>
    ///病人类别
    /// </summary>
    [Display(Name = "病人类别")]
    [DisplayName("病人类别")]
    public virtual PatientType PatientType { get; set; }

    /// <summary>
    ///备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    ///提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    ///三方厂家数据病人唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据病人唯一标识")]
    [DisplayName("三方厂家数据病人唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    ///源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }

    /// <summary>
    ///软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
