/*
 * Flat payload for setting one patient lab-test record. It links the test to a hospital stay
 * through BeHospitalizedId and names the sending, performing and auditing doctors and
 * organisations. It also carries the report file and the source fields ProviderName, OutId and
 * OriginMd5. Only properties are declared, with no logic and no validation attributes, so nothing
 * here computes OriginMd5 or checks that fields agree. Every property is virtual. Each label is
 * given twice, through Display(Name) and through DisplayName, so code reading either attribute
 * gets the same text.
 */
namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病人检验信息请求类
/// </summary>
[Serializable]
[Description("设置病人检验信息请求类")]
[DisplayName("设置病人检验信息请求类")]
public class SetPatientCheckoutRequest : ITenantId, IEntity, ICode, IOrgId, IRemark, IReportFileType, IName, IBaseId, IOriginMd5, IExternalRequest
{
    /// <summary>
    /// Unlike the Key request types, Id has no Required attribute, so as a non-nullable long it
    /// reads 0 when the sender leaves it out. The other long keys behave the same way. Every
    /// DateTime left unset is DateTime.MinValue, so a missing CollectDate, ReserveDate or
    /// ReportDate looks the same as that value.
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// Each person or organisation appears as an id and a name stored side by side, for example
    /// SendDoctorId with SendDoctorName or OperateOrgId with OperateOrgName. Nothing in the class
    /// keeps a pair consistent, so changing one leaves the other as it was. IsRepeal and
    /// RepealCause are also independent: a cause can be present while IsRepeal is false. ReportFile
    /// is a plain string, and ReportFileType, labelled as the file's data method, states how that
    /// string is meant to be read.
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
    /// 病人所属机构ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "病人所属机构ID，机构数据唯一标识")]
    [DisplayName("病人所属机构ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 检查前临床诊断结果
    /// </summary>
    [Display(Name = "检查前临床诊断结果")]
    [DisplayName("检查前临床诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    /// 检验申请单编码
    /// </summary>
    [Display(Name = "检验申请单编码")]
    [DisplayName("检验申请单编码")]
    public virtual string CheckoutCode { get; set; }

    /// <summary>
    /// 检验名称
    /// </summary>
    [Display(Name = "检验名称")]
    [DisplayName("检验名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 检验编码
    /// </summary>
    [Display(Name = "检验编码")]
    [DisplayName("检验编码")]
    public virtual string Code { get; set; }

    /// <summary>
    /// 血液采集时间
    /// </summary>
    [Display(Name = "血液采集时间")]
    [DisplayName("血液采集时间")]
    public virtual DateTime CollectDate { get; set; }

    /// <summary>
    /// 送检医生ID，作员数据唯一标识
    /// </summary>
    [Display(Name = "送检医生ID，作员数据唯一标识")]
    [DisplayName("送检医生ID，作员数据唯一标识")]
    public virtual long SendDoctorId { get; set; }

    /// <summary>
    /// 送检医生名称
    /// </summary>
    [Display(Name = "送检医生名称")]
    [DisplayName("送检医生名称")]
    public virtual string SendDoctorName { get; set; }

    /// <summary>
    /// 送检机构ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "送检机构ID，机构数据唯一标识")]
    [DisplayName("送检机构ID，机构数据唯一标识")]
    public virtual long SendOrgId { get; set; }

    /// <summary>
    /// 送检机构名称
    /// </summary>
    [Display(Name = "送检机构名称")]
    [DisplayName("送检机构名称")]
    public virtual string SendOrgName { get; set; }

    /// <summary>
    /// 送检时间
    /// </summary>
    [Display(Name = "送检时间")]
    [DisplayName("送检时间")]
    public virtual DateTime ReserveDate { get; set; }

    /// <summary>
    /// 检验时间
    /// </summary>
    [Display(Name = "检验时间")]
    [DisplayName("检验时间")]
    public virtual DateTime CheckoutDate { get; set; }

    /// <summary>
    /// 是否撤销
    /// </summary>
    [Display(Name = "是否撤销")]
    [DisplayName("是否撤销")]
    public virtual bool IsRepeal { get; set; }

    /// <summary>
    /// 撤销原因
    /// </summary>
    [Display(Name = "撤销原因")]
    [DisplayName("撤销原因")]
    public virtual string RepealCause { get; set; }

    /// <summary>
    /// 检验医生ID，操作员数据唯一标识
    /// </summary>
    [Display(Name = "检验医生ID，操作员数据唯一标识")]
    [DisplayName("检验医生ID，操作员数据唯一标识")]
    public virtual long OperateDoctorId { get; set; }

    /// <summary>
    /// 检验医生名称
    /// </summary>
    [Display(Name = "检验医生名称")]
    [DisplayName("检验医生名称")]
    public virtual string OperateDoctorName { get; set; }

    /// <summary>
    /// 检验机构ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "检验机构ID，机构数据唯一标识")]
    [DisplayName("检验机构ID，机构数据唯一标识")]
    public virtual long OperateOrgId { get; set; }

    /// <summary>
    /// 检验机构名称
    /// </summary>
    [Display(Name = "检验机构名称")]
    [DisplayName("检验机构名称")]
    public virtual string OperateOrgName { get; set; }

    /// <summary>
    /// 审核医生ID，操作员数据唯一标识
    /// </summary>
    [Display(Name = "审核医生ID，操作员数据唯一标识")]
    [DisplayName("审核医生ID，操作员数据唯一标识")]
    public virtual long AuditDoctorId { get; set; }

    /// <summary>
    /// 审核医生名称
    /// </summary>
    [Display(Name = "审核医生名称")]
    [DisplayName("审核医生名称")]
    public virtual string AuditDoctorName { get; set; }

    /// <summary>
    /// 检验报告时间
    /// </summary>
    [Display(Name = "检验报告时间")]
    [DisplayName("检验报告时间")]
    public virtual DateTime ReportDate { get; set; }

    /// <summary>
    /// 检验报告文件
    /// </summary>
    [Display(Name = "检验报告文件")]
    [DisplayName("检验报告文件")]
    public virtual string ReportFile { get; set; }

    /// <summary>
    /// 检验报告文件数据方式
    /// </summary>
    [Display(Name = "检验报告文件数据方式")]
    [DisplayName("检验报告文件数据方式")]
    public virtual ReportFileType ReportFileType { get; set; }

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
    /// 三方厂家数据病人检验信息唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据病人检验信息唯一标识")]
    [DisplayName("三方厂家数据病人检验信息唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
