using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人检验明细信息列表元素响应类
/// </summary>
[Description("病人检验明细信息列表元素响应类")]
[DisplayName("病人检验明细信息列表元素响应类")]
[Serializable]
public class PatientCheckoutDetailItemResponse : IResponse, IEntity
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
    /// 检验信息ID，病人检验信息唯一标识
    /// </summary>
    [Display(Name = "检验信息ID，病人检验信息唯一标识")]
    [DisplayName("检验信息ID，病人检验信息唯一标识")]
    public virtual long CheckoutId { get; set; }
    /// <summary>
    /// 检验明细编码
    /// </summary>
    [Display(Name = "检验明细编码")]
    [DisplayName("检验明细编码")]
    public virtual string Code { get; set; }
    /// <summary>
    /// 检验明细名称
    /// </summary>
    [Display(Name = "检验明细名称")]
    [DisplayName("检验明细名称")]
    public virtual string Name { get; set; }
    /// <summary>
    /// 检验明细单位
    /// </summary>
    [Display(Name = "检验明细单位")]
    [DisplayName("检验明细单位")]
    public virtual string Unit { get; set; }
    /// <summary>
    /// 检验明细参考值范围
    /// </summary>
    [Display(Name = "检验明细参考值范围")]
    [DisplayName("检验明细参考值范围")]
    public virtual string ReferenceValue { get; set; }
    /// <summary>
    /// 检验明细结果值
    /// </summary>
    [Display(Name = "检验明细结果值")]
    [DisplayName("检验明细结果值")]
    public virtual string CheckoutValue { get; set; }
    /// <summary>
    /// 高低标识
    /// </summary>
    [Display(Name = "高低标识")]
    [DisplayName("高低标识")]
    public virtual string HighLowFlag { get; set; }
    /// <summary>
    /// 检验报告时间
    /// </summary>
    [Display(Name = "检验报告时间")]
    [DisplayName("检验报告时间")]
    public virtual DateTime ReportTime { get; set; }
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
    /// 三方厂家数据病人检验明细信息唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据病人检验明细信息唯一标识")]
    [DisplayName("三方厂家数据病人检验明细信息唯一标识")]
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
