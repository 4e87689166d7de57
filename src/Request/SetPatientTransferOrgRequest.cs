/*
 * Create-or-update payload for one patient transfer between departments, linking a hospitalization
 * record to the department left, the department entered, both times and the operator. It also
 * carries the provider name, that vendor's own transfer identifier in OutId, an MD5 of the source
 * data and a soft-delete flag.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人转科信息请求类
/// </summary>
[Serializable]
[Description("设置病人转科信息请求类")]
[DisplayName("设置病人转科信息请求类")]
public class SetPatientTransferOrgRequest : IBaseId, ITenantId, IRemark, IOriginMd5, IExternalRequest
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }


    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }


    [Display(Name = "病人住院信息唯一标识")]
    [DisplayName("病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }


    /// <summary>
    /// Both department fields hold organization record Ids, not names; FromOrgId is the department
    /// the patient left and ToOrgId the one that received them.
    /// </summary>
    [Display(Name = "转出科室ID，机构数据唯一标识")]
    [DisplayName("转出科室ID，机构数据唯一标识")]
    public virtual long FromOrgId { get; set; }


    [Display(Name = "转出时间")]
    [DisplayName("转出时间")]
    public virtual DateTime FromTime { get; set; }


    [Display(Name = "转入科室ID，机构数据唯一标识")]
    [DisplayName("转入科室ID，机构数据唯一标识")]
    public virtual long ToOrgId { get; set; }


    /// <summary>
    /// FromTime and ToTime are separate fields; nothing in this class requires ToTime to come after
    /// FromTime.
    /// </summary>
    [Display(Name = "转入科室接收时间")]
    [DisplayName("转入科室接收时间")]
    public virtual DateTime ToTime { get; set; }


    [Display(Name = "转科原因")]
    [DisplayName("转科原因")]
    public virtual string TransferOrgCause { get; set; }


    [Display(Name = "转科操作员ID，操作员数据唯一标识")]
    [DisplayName("转科操作员ID，操作员数据唯一标识")]
    public virtual long OperateUserId { get; set; }


    [Display(Name = "转科操作人名称")]
    [DisplayName("转科操作人名称")]
    public virtual string OperateUserName { get; set; }


    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
    

    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }


    [Display(Name = "三方厂家数据转科唯一标识")]
    [DisplayName("三方厂家数据转科唯一标识")]
    public virtual string OutId { get; set; }


    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }


    /// <summary>
    /// When true, the transfer is marked as deleted instead of being removed.
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDelete { get; set; }
}
