using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人检验信息列表元素响应类
/// </summary>
[Description("病人检验信息列表元素响应类")]
[DisplayName("病人检验信息列表元素响应类")]
[Serializable]
public class PatientCheckoutItemResponse : IResponse, IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 租户Id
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
    public virtual int ReportFileType { get; set; }
    /// <summary>
    /// 检索码
    /// </summary>
    [Display(Name = "检索码")]
    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }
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
    /// 最新更新时间
    /// </summary>
    [Display(Name = "最新更新时间")]
    [DisplayName("最新更新时间")]
    public virtual DateTime LatestTime { get; set; }
    /// <summary>
    /// 同步状态
    /// </summary>
    [Display(Name = "同步状态")]
    [DisplayName("同步状态")]
    public virtual int SyncStatus { get; set; }
    /// <summary>
    /// 同步到业务平台时间
    /// </summary>
    [Display(Name = "同步到业务平台时间")]
    [DisplayName("同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    [Display(Name = "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    [Display(Name = "更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }
    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
