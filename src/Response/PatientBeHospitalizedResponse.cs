using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人住院信息对象响应类
/// </summary>  
[DisplayName("病人住院信息对象响应类")]
[Description("病人住院信息对象响应类")]
[Serializable]
public class PatientBeHospitalizedResponse : IResponse, IEntity
{

    /// <summary>
    /// 主键Id
    /// </summary>
    [DisplayName("主键Id")]
    [Display(Name = "主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    [DisplayName("租户Id")]
    [Display(Name = "租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人唯一标识
    /// </summary>
    [DisplayName("病人唯一标识")]
    [Display(Name = "病人唯一标识")]
    public virtual long PatientId { get; set; }

    /// <summary>
    /// 机构数据唯一标识
    /// </summary>
    [DisplayName("机构数据唯一标识")]
    [Display(Name = "机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 床位唯一标识
    /// </summary>
    [DisplayName("床位唯一标识")]
    [Display(Name = "床位唯一标识")]
    public virtual long BedId { get; set; }

    /// <summary>
    /// 床位名称
    /// </summary>
    [DisplayName("床位名称")]
    [Display(Name = "床位名称")]
    public virtual string BedName { get; set; }

    /// <summary>
    /// 病人年龄
    /// </summary>
    [DisplayName("病人年龄")]
    [Display(Name = "病人年龄")]
    public virtual string Age { get; set; }

    /// <summary>
    /// 诊断结果
    /// </summary>
    [DisplayName("诊断结果")]
    [Display(Name = "诊断结果")]
    public virtual string Diagenose { get; set; }

    /// <summary>
    /// 诊断结果编码
    /// </summary>
    [DisplayName("诊断结果编码")]
    [Display(Name = "诊断结果编码")]
    public virtual string DiagenoseCode { get; set; }

    /// <summary>
    /// 入院机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("入院机构ID，机构数据唯一标识")]
    [Display(Name = "入院机构ID，机构数据唯一标识")]
    public virtual long InOrgId { get; set; }

    /// <summary>
    /// 入院机构名称
    /// </summary>
    [DisplayName("入院机构名称")]
    [Display(Name = "入院机构名称")]
    public virtual string InOrgName { get; set; }

    /// <summary>
    /// 办理入院时间
    /// </summary>
    [DisplayName("办理入院时间")]
    [Display(Name = "办理入院时间")]
    public virtual DateTime InHospatilDate { get; set; }

    /// <summary>
    /// 入科时间
    /// </summary>
    [DisplayName("入科时间")]
    [Display(Name = "入科时间")]
    public virtual DateTime InOrgDate { get; set; }

    /// <summary>
    /// 入院类别
    /// </summary>
    [DisplayName("入院类别")]
    [Display(Name = "入院类别")]
    public virtual string InType { get; set; }

    /// <summary>
    /// 办理入院操作员ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("办理入院操作员ID，操作员数据唯一标识")]
    [Display(Name = "办理入院操作员ID，操作员数据唯一标识")]
    public virtual long InUserId { get; set; }

    /// <summary>
    /// 办理入院操作员名称
    /// </summary>
    [DisplayName("办理入院操作员名称")]
    [Display(Name = "办理入院操作员名称")]
    public virtual string InUserName { get; set; }

    /// <summary>
    /// 腕带二维码号码
    /// </summary>
    [DisplayName("腕带二维码号码")]
    [Display(Name = "腕带二维码号码")]
    public virtual string WristbandNo { get; set; }

    /// <summary>
    /// 住院号
    /// </summary>
    [DisplayName("住院号")]
    [Display(Name = "住院号")]
    public virtual string AD { get; set; }

    /// <summary>
    /// 住院次数
    /// </summary>
    [DisplayName("住院次数")]
    [Display(Name = "住院次数")]
    public virtual int ADNumber { get; set; }

    /// <summary>
    /// 责任护士ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("责任护士ID，操作员数据唯一标识")]
    [Display(Name = "责任护士ID，操作员数据唯一标识")]
    public virtual long DutyNurseId { get; set; }

    /// <summary>
    /// 责任护士名称
    /// </summary>
    [DisplayName("责任护士名称")]
    [Display(Name = "责任护士名称")]
    public virtual string DutyNurseName { get; set; }

    /// <summary>
    /// 责任医生ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("责任医生ID，操作员数据唯一标识")]
    [Display(Name = "责任医生ID，操作员数据唯一标识")]
    public virtual long DutyDoctorId { get; set; }

    /// <summary>
    /// 责任医生名称
    /// </summary>
    [DisplayName("责任医生名称")]
    [Display(Name = "责任医生名称")]
    public virtual string DutyDoctorName { get; set; }

    /// <summary>
    /// 病人职业
    /// </summary>
    [DisplayName("病人职业")]
    [Display(Name = "病人职业")]
    public virtual string Job { get; set; }

    /// <summary>
    /// 病人联系电话
    /// </summary>
    [DisplayName("病人联系电话")]
    [Display(Name = "病人联系电话")]
    public virtual string LinkPhone { get; set; }

    /// <summary>
    /// 病人联系地址
    /// </summary>
    [DisplayName("病人联系地址")]
    [Display(Name = "病人联系地址")]
    public virtual string Address { get; set; }

    /// <summary>
    /// 紧急联系电话
    /// </summary>
    [DisplayName("紧急联系电话")]
    [Display(Name = "紧急联系电话")]
    public virtual string UrgencyPhone { get; set; }

    /// <summary>
    /// 护理级别
    /// </summary>
    [DisplayName("护理级别")]
    [Display(Name = "护理级别")]
    public virtual int NurseLevel { get; set; }

    /// <summary>
    /// 护理级别中文
    /// </summary>
    [DisplayName("护理级别中文")]
    [Display(Name = "护理级别中文")]
    public virtual string NurseLevelValue { get; set; }

    /// <summary>
    /// 病情状态
    /// </summary>
    [DisplayName("病情状态")]
    [Display(Name = "病情状态")]
    public virtual int PathosisStatus { get; set; }

    /// <summary>
    /// 病人类别
    /// </summary>
    [DisplayName("病人类别")]
    [Display(Name = "病人类别")]
    public virtual int PatientType { get; set; }

    /// <summary>
    /// 出院机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("出院机构ID，机构数据唯一标识")]
    [Display(Name = "出院机构ID，机构数据唯一标识")]
    public virtual long OutOrgId { get; set; }

    /// <summary>
    /// 出院机构名称
    /// </summary>
    [DisplayName("出院机构名称")]
    [Display(Name = "出院机构名称")]
    public virtual string OutOrgName { get; set; }

    /// <summary>
    /// 办理出院操作员ID，操作员数据唯一标识
    /// </summary>
    [DisplayName("办理出院操作员ID，操作员数据唯一标识")]
    [Display(Name = "办理出院操作员ID，操作员数据唯一标识")]
    public virtual long OutUserId { get; set; }

    /// <summary>
    /// 办理出院操作员名称，操作员数据唯一标识
    /// </summary>
    [DisplayName("办理出院操作员名称，操作员数据唯一标识")]
    [Display(Name = "办理出院操作员名称，操作员数据唯一标识")]
    public virtual string OutUserName { get; set; }

    /// <summary>
    /// 出科时间
    /// </summary>
    [DisplayName("出科时间")]
    [Display(Name = "出科时间")]
    public virtual DateTime OutOrgDate { get; set; }

    /// <summary>
    /// 出院时间
    /// </summary>
    [DisplayName("出院时间")]
    [Display(Name = "出院时间")]
    public virtual DateTime OutHospatilDate { get; set; }

    /// <summary>
    /// 死亡时间
    /// </summary>
    [DisplayName("死亡时间")]
    [Display(Name = "死亡时间")]
    public virtual DateTime DieDate { get; set; }

    /// <summary>
    /// 检索码
    /// </summary>
    [DisplayName("检索码")]
    [Display(Name = "检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注")]
    [Display(Name = "备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [DisplayName("业务平台唯一标识")]
    [Display(Name = "业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [DisplayName("提供程序名称")]
    [Display(Name = "提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据病人唯一标识
    /// </summary>
    [DisplayName("三方厂家数据病人唯一标识")]
    [Display(Name = "三方厂家数据病人唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 最新更新时间
    /// </summary>
    [DisplayName("最新更新时间")]
    [Display(Name = "最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    [DisplayName("同步状态")]
    [Display(Name = "同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    /// 同步到业务平台时间
    /// </summary>
    [DisplayName("同步到业务平台时间")]
    [Display(Name = "同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [DisplayName("创建时间")]
    [Display(Name = "创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    [DisplayName("更新时间")]
    [Display(Name = "更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [DisplayName("软删除")]
    [Display(Name = "软删除")]
    public virtual bool IsDeleted { get; set; }

}
