using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人检查信息列表元素响应类
/// </summary>
[Serializable, Description("病人检查信息列表元素响应类"), DisplayName("病人检查信息列表元素响应类")]
public class PatientInspectionItemResponse : IResponse, IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [DisplayName("主键Id"), Display(Name = "主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    [DisplayName("租户Id"), Display(Name = "租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人住院信息唯一标识
    /// </summary>
    [DisplayName("病人住院信息唯一标识"), Display(Name = "病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }

    /// <summary>
    /// 病人所属机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("病人所属机构ID，机构数据唯一标识"), Display(Name = "病人所属机构ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 检查前临床诊断结果
    /// </summary>
    [DisplayName("检查前临床诊断结果"), Display(Name = "检查前临床诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    /// 检查申请单编码
    /// </summary>
    [DisplayName("检查申请单编码"), Display(Name = "检查申请单编码")]
    public virtual string InspectionCode { get; set; }

    /// <summary>
    /// 预定检查时间
    /// </summary>
    [DisplayName("预定检查时间"), Display(Name = "预定检查时间")]
    public virtual DateTime ReserveTime { get; set; }

    /// <summary>
    /// 检查名称
    /// </summary>
    [DisplayName("检查名称"), Display(Name = "检查名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 检查编码
    /// </summary>
    [DisplayName("检查编码"), Display(Name = "检查编码")]
    public virtual string Code { get; set; }

    /// <summary>
    /// 送检医生ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("送检医生ID，操作员数据唯一标识"), Display(Name = "送检医生ID，操作员数据唯一标识")]
    public virtual long SendDoctorId { get; set; }

    /// <summary>
    /// 送检医生名称
    /// </summary>
    [DisplayName("送检医生名称"), Display(Name = "送检医生名称")]
    public virtual string SendDoctorName { get; set; }

    /// <summary>
    /// 送检机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("送检机构ID，机构数据唯一标识"), Display(Name = "送检机构ID，机构数据唯一标识")]
    public virtual long SendOrgId { get; set; }

    /// <summary>
    /// 送检机构名称
    /// </summary>
    [DisplayName("送检机构名称"), Display(Name = "送检机构名称")]
    public virtual string SendOrgName { get; set; }

    /// <summary>
    /// 检查时间
    /// </summary>
    [DisplayName("检查时间"), Display(Name = "检查时间")]
    public virtual DateTime InspectionTime { get; set; }

    /// <summary>
    /// 是否撤销
    /// </summary>
    [DisplayName("是否撤销"), Display(Name = "是否撤销")]
    public virtual bool IsRepeal { get; set; }

    /// <summary>
    /// 撤销原因
    /// </summary>
    [DisplayName("撤销原因"), Display(Name = "撤销原因")]
    public virtual string RepealCause { get; set; }

    /// <summary>
    /// 检查部位
    /// </summary>
    [DisplayName("检查部位"), Display(Name = "检查部位")]
    public virtual string Part { get; set; }

    /// <summary>
    /// 检查后诊断结构
    /// </summary>
    [DisplayName("检查后诊断结构"), Display(Name = "检查后诊断结构")]
    public virtual string InspectionDiagnose { get; set; }

    /// <summary>
    /// 检查结果
    /// </summary>
    [DisplayName("检查结果"), Display(Name = "检查结果")]
    public virtual string InspectionResult { get; set; }

    /// <summary>
    /// 检查医生ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("检查医生ID，操作员数据唯一标识"), Display(Name = "检查医生ID，操作员数据唯一标识")]
    public virtual long OperateDoctorId { get; set; }

    /// <summary>
    /// 检查医生名称
    /// </summary>
    [DisplayName("检查医生名称"), Display(Name = "检查医生名称")]
    public virtual string OperateDoctorName { get; set; }

    /// <summary>
    /// 检查机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("检查机构ID，机构数据唯一标识"), Display(Name = "检查机构ID，机构数据唯一标识")]
    public virtual long OperateOrgId { get; set; }

    /// <summary>
    /// 检查机构名称
    /// </summary>
    [DisplayName("检查机构名称"), Display(Name = "检查机构名称")]
    public virtual string OperateOrgName { get; set; }

    /// <summary>
    /// 审核医生ID，操作员唯一标识
    /// </summary>
    [DisplayName("审核医生ID，操作员唯一标识"), Display(Name = "审核医生ID，操作员唯一标识")]
    public virtual long AuditDoctorId { get; set; }

    /// <summary>
    /// 审核医生名称
    /// </summary>
    [DisplayName("审核医生名称"), Display(Name = "审核医生名称")]
    public virtual string AuditDoctorName { get; set; }

    /// <summary>
    /// 检查报告时间
    /// </summary>
    [DisplayName("检查报告时间"), Display(Name = "检查报告时间")]
    public virtual DateTime ReportDate { get; set; }

    /// <summary>
    /// 检查报告文件
    /// </summary>
    [DisplayName("检查报告文件"), Display(Name = "检查报告文件")]
    public virtual string ReportFile { get; set; }

    /// <summary>
    /// 检查报告文件数据方式
    /// </summary>
    [DisplayName("检查报告文件数据方式"), Display(Name = "检查报告文件数据方式")]
    public virtual int ReportFileType { get; set; }

    /// <summary>
    /// 检索码
    /// </summary>
    [DisplayName("检索码"), Display(Name = "检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注"), Display(Name = "备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [DisplayName("业务平台唯一标识"), Display(Name = "业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [DisplayName("提供程序名称"), Display(Name = "提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据病人检查信息唯一标识
    /// </summary>
    [DisplayName("三方厂家数据病人检查信息唯一标识"), Display(Name = "三方厂家数据病人检查信息唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 最新更新时间
    /// </summary>
    [DisplayName("最新更新时间"), Display(Name = "最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    [DisplayName("同步状态"), Display(Name = "同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    /// 同步到业务平台时间
    /// </summary>
    [DisplayName("同步到业务平台时间"), Display(Name = "同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [DisplayName("创建时间"), Display(Name = "创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    [DisplayName("更新时间"), Display(Name = "更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [DisplayName("软删除"), Display(Name = "软删除")]
    public virtual bool IsDeleted { get; set; }
}
