using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;


namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人手术排台信息请求类
/// </summary>
[Serializable]
[Description("设置病人手术排台信息请求类")]
[DisplayName("设置病人手术排台信息请求类")]
public class SetPatientSurgeryStageRequest : IBaseId, ITenantId, INarcosisType, IEntity, IOrgId, IRemark, IOriginMd5, IExternalRequest, IRequest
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
    ///病人住院信息唯一标识
    /// </summary>
    [Display(Name = "病人住院信息唯一标识")]
    [DisplayName("病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }

    /// <summary>
    ///病人所属机构ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "病人所属机构ID，机构数据唯一标识")]
    [DisplayName("病人所属机构ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    ///手术前临床诊断结果
    /// </summary>
    [Display(Name = "手术前临床诊断结果")]
    [DisplayName("手术前临床诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    ///手术名称
    /// </summary>
    [Display(Name = "手术名称")]
    [DisplayName("手术名称")]
    public virtual string SurgeryName { get; set; }

    /// <summary>
    ///手术申请时间
    /// </summary>
    [Display(Name = "手术申请时间")]
    [DisplayName("手术申请时间")]
    public virtual System.DateTime ApplicatTime { get; set; }

    /// <summary>
    ///手术排台时间
    /// </summary>
    [Display(Name = "手术排台时间")]
    [DisplayName("手术排台时间")]
    public virtual System.DateTime StageTime { get; set; }

    /// <summary>
    ///手术时间
    /// </summary>
    [Display(Name = "手术时间")]
    [DisplayName("手术时间")]
    public virtual System.DateTime SurgeryTime { get; set; }

    /// <summary>
    ///手术排台台次
    /// </summary>
    [Display(Name = "手术排台台次")]
    [DisplayName("手术排台台次")]
    public virtual int SurgerySerial { get; set; }

    /// <summary>
    ///当前进行手术排台台次
    /// </summary>
    [Display(Name = "当前进行手术排台台次")]
    [DisplayName("当前进行手术排台台次")]
    public virtual int NowSerial { get; set; }

    /// <summary>
    ///手术部位
    /// </summary>
    [Display(Name = "手术部位")]
    [DisplayName("手术部位")]
    public virtual string SurgeryPart { get; set; }

    /// <summary>
    ///麻醉方式
    /// </summary>
    [Display(Name = "麻醉方式")]
    [DisplayName("麻醉方式")]
    public virtual NarcosisType NarcosisType { get; set; }

    /// <summary>
    ///是否撤销
    /// </summary>
    [Display(Name = "是否撤销")]
    [DisplayName("是否撤销")]
    public virtual bool IsRepeal { get; set; }

    /// <summary>
    ///撤销原因
    /// </summary>
    [Display(Name = "撤销原因")]
    [DisplayName("撤销原因")]
    public virtual string RepealCause { get; set; }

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
    ///三方厂家数据病人手术排台信息唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据病人手术排台信息唯一标识")]
    [DisplayName("三方厂家数据病人手术排台信息唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    ///源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
