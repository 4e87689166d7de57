using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;


namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人手术记录信息请求类
/// </summary>
[Serializable]
[Description("设置病人手术记录信息请求类")]
[DisplayName("设置病人手术记录信息请求类")]
public class SetPatientOperationRequest : IBaseId, ITenantId, ICode, IEntity, IName, IOrgId, IRemark, IOriginMd5, IExternalRequest, IRequest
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
    ///手术申请单编码
    /// </summary>
    [Display(Name = "手术申请单编码")]
    [DisplayName("手术申请单编码")]
    public virtual string OperationCode { get; set; }

    /// <summary>
    ///开始手术时间
    /// </summary>
    [Display(Name = "开始手术时间")]
    [DisplayName("开始手术时间")]
    public virtual System.DateTime BeginDate { get; set; }

    /// <summary>
    ///结束手术时间
    /// </summary>
    [Display(Name = "结束手术时间")]
    [DisplayName("结束手术时间")]
    public virtual System.DateTime EndDate { get; set; }

    /// <summary>
    ///手术名称
    /// </summary>
    [Display(Name = "手术名称")]
    [DisplayName("手术名称")]
    public virtual string Name { get; set; }

    /// <summary>
    ///手术编码
    /// </summary>
    [Display(Name = "手术编码")]
    [DisplayName("手术编码")]
    public virtual string Code { get; set; }

    /// <summary>
    ///主刀医生ID，操作员数据唯一标识
    /// </summary>
    [Display(Name = "主刀医生ID，操作员数据唯一标识")]
    [DisplayName("主刀医生ID，操作员数据唯一标识")]
    public virtual long OperateUserId { get; set; }

    /// <summary>
    ///主刀医生名称
    /// </summary>
    [Display(Name = "主刀医生名称")]
    [DisplayName("主刀医生名称")]
    public virtual string OperateUserName { get; set; }

    /// <summary>
    ///预定手术时间
    /// </summary>
    [Display(Name = "预定手术时间")]
    [DisplayName("预定手术时间")]
    public virtual System.DateTime ReserveDate { get; set; }

    /// <summary>
    ///术前诊断结果
    /// </summary>
    [Display(Name = "术前诊断结果")]
    [DisplayName("术前诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    ///是否撤销手术
    /// </summary>
    [Display(Name = "是否撤销手术")]
    [DisplayName("是否撤销手术")]
    public virtual bool IsRepeal { get; set; }

    /// <summary>
    ///手术撤销时间
    /// </summary>
    [Display(Name = "手术撤销时间")]
    [DisplayName("手术撤销时间")]
    public virtual System.DateTime RepealDate { get; set; }

    /// <summary>
    ///手术撤销原因
    /// </summary>
    [Display(Name = "手术撤销原因")]
    [DisplayName("手术撤销原因")]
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
    ///三方厂家数据手术记录唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据手术记录唯一标识")]
    [DisplayName("三方厂家数据手术记录唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    ///源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
