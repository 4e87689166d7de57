using System.ComponentModel;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人医嘱信息对象响应类
/// </summary>
[Serializable, Description("病人医嘱信息对象响应类"), DisplayName("病人医嘱信息对象响应类")]
public class DoctorAdviceResponse : IResponse
{
    /// <summary>
    /// 主键Id 
    /// </summary>
    [Display(Name = "主键Id"), DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户Id 
    /// </summary>
    [Display(Name = "租户Id"), DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人住院信息唯一标识 
    /// </summary>
    [Display(Name = "病人住院信息唯一标识"), DisplayName("病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }

    /// <summary>
    /// 开立科室ID，机构数据唯一标识 
    /// </summary>
    [Display(Name = "开立科室ID，机构数据唯一标识"), DisplayName("开立科室ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 医嘱分组编码 
    /// </summary>
    [Display(Name = "医嘱分组编码"), DisplayName("医嘱分组编码")]
    public virtual string GroupCode { get; set; }

    /// <summary>
    /// 医嘱瓶签二维码编号 
    /// </summary>
    [Display(Name = "医嘱瓶签二维码编号"), DisplayName("医嘱瓶签二维码编号")]
    public virtual string LabelCode { get; set; }

    /// <summary>
    /// 医嘱项目 
    /// </summary>
    [Display(Name = "医嘱项目"), DisplayName("医嘱项目")]
    public virtual string AdviceObject { get; set; }

    /// <summary>
    /// 医嘱项目代码
    /// </summary>
    [Display(Name = "医嘱项目代码"), DisplayName("医嘱项目代码")]
    public virtual string AdviceObjectCode { get; set; }

    /// <summary>
    /// 医嘱内容 
    /// </summary>
    [Display(Name = "医嘱内容"), DisplayName("医嘱内容")]
    public virtual string AdviceContent { get; set; }

    /// <summary>
    /// 医嘱周期类别 
    /// </summary>
    [Display(Name = "医嘱周期类别"), DisplayName("医嘱周期类别")]
    public virtual int AdvicePeriodType { get; set; }

    /// <summary>
    /// 医嘱类别 
    /// </summary>
    [Display(Name = "医嘱类别"), DisplayName("医嘱类别")]
    public virtual string AdviceType { get; set; }

    /// <summary>
    /// 用法/用药途径 
    /// </summary>
    [Display(Name = "用法/用药途径"), DisplayName("用法/用药途径")]
    public virtual string Usage { get; set; }

    /// <summary>
    /// 用药频次 
    /// </summary>
    [Display(Name = "用药频次"), DisplayName("用药频次")]
    public virtual string Frequency { get; set; }

    /// <summary>
    /// 剂量 
    /// </summary>
    [Display(Name = "剂量"), DisplayName("剂量")]
    public virtual decimal? Dose { get; set; }

    /// <summary>
    /// 计量单位 
    /// </summary>
    [Display(Name = "计量单位"), DisplayName("计量单位")]
    public virtual string DoseUnit { get; set; }

    /// <summary>
    /// 是否是抗生素药品 
    /// </summary>
    [Display(Name = "是否是抗生素药品"), DisplayName("是否是抗生素药品")]
    public virtual bool IsAntibioticMedicine { get; set; }

    /// <summary>
    /// 开医嘱医生ID 
    /// </summary>
    [Display(Name = "开医嘱医生ID"), DisplayName("开医嘱医生ID")]
    public virtual long EnterDoctorId { get; set; }

   /// <summary>
    /// 开医嘱医生名称 
    /// </summary>
    [Display(Name = "开医嘱医生名称"), DisplayName("开医嘱医生名称")]
    public virtual string EnterDoctorName { get; set; }

    /// <summary>
    /// 开医嘱时间 
    /// </summary>
    [Display(Name = "开医嘱时间"), DisplayName("开医嘱时间")]
    public virtual DateTime EnterDate { get; set; }

    /// <summary>
    /// 医嘱开始执行时间 
    /// </summary>
    [Display(Name = "医嘱开始执行时间"), DisplayName("医嘱开始执行时间")]
    public virtual DateTime BeginExecuteDate { get; set; }

    /// <summary>
    /// 医嘱开始执行人ID 
    /// </summary>
    [Display(Name = "医嘱开始执行人ID"), DisplayName("医嘱开始执行人ID")]
    public virtual long BeginExecuteId { get; set; }

    /// <summary>
    /// 医嘱开始执行人名称 
    /// </summary>
    [Display(Name = "医嘱开始执行人名称"), DisplayName("医嘱开始执行人名称")]
    public virtual string BeginExecuteName { get; set; }

    /// <summary>
    /// 停医嘱医生ID 
    /// </summary>
    [Display(Name = "停医嘱医生ID"), DisplayName("停医嘱医生ID")]
    public virtual long StopDoctorId { get; set; }

    /// <summary>
    /// 停医嘱医生名称 
    /// </summary>
    [Display(Name = "停医嘱医生名称"), DisplayName("停医嘱医生名称")]
    public virtual string StopDoctorName { get; set; }

    /// <summary>
    /// 停医嘱时间 
    /// </summary>
    [Display(Name = "停医嘱时间"), DisplayName("停医嘱时间")]
    public virtual DateTime StopDate { get; set; }

    /// <summary>
    /// 检索码 
    /// </summary>
    [Display(Name = "检索码"), DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 医嘱备注 
    /// </summary>
    [Display(Name = "医嘱备注"), DisplayName("医嘱备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 业务平台唯一标识 
    /// </summary>
    [Display(Name = "业务平台唯一标识"), DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 提供程序名称 
    /// </summary>
    [Display(Name = "提供程序名称"), DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据医嘱唯一标识 
    /// </summary>
    [Display(Name = "三方厂家数据医嘱唯一标识"), DisplayName("三方厂家数据医嘱唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 最新更新时间 
    /// </summary>
    [Display(Name = "最新更新时间"), DisplayName("最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    /// 同步状态 
    /// </summary>
    [Display(Name = "同步状态"), DisplayName("同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    /// 同步到业务平台时间 
    /// </summary>
    [Display(Name = "同步到业务平台时间"), DisplayName("同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <summary>
    /// 创建时间 
    /// </summary>
    [Display(Name = "创建时间"), DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 更新时间 
    /// </summary>
    [Display(Name = "更新时间"), DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除 
    /// </summary>
    [Display(Name = "软删除"), DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
} 
