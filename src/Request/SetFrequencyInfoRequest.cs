using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置医嘱频次信息请求类
/// </summary>
[Description("设置医嘱频次信息请求类")]
[DisplayName("设置医嘱频次信息请求类")]
[Serializable]
public class SetFrequencyInfoRequest : ITenantId, IEntity, IRemark, IFreqIntervalUnit, IBaseId, IOriginMd5, IExternalRequest, IRequest
{
    /// <summary>
    /// 主键 Id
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
    /// 频次编码，对应医嘱信息中的频次值
    /// </summary>
    [Display(Name = "频次编码，对应医嘱信息中的频次值")]
    [DisplayName("频次编码，对应医嘱信息中的频次值")]
    public virtual string FrequencyCode { get; set; }

    /// <summary>
    /// 频次说明
    /// </summary>
    [Display(Name = "频次说明")]
    [DisplayName("频次说明")]
    public virtual string Explain { get; set; }

    /// <summary>
    /// 周期内执行次数
    /// </summary>
    [Display(Name = "周期内执行次数")]
    [DisplayName("周期内执行次数")]
    public virtual int ExecutedCounter { get; set; }

    /// <summary>
    /// 频次周期
    /// </summary>
    [Display(Name = "频次周期")]
    [DisplayName("频次周期")]
    public virtual int FreqInterval { get; set; }

    /// <summary>
    /// 频次周期单位
    /// </summary>
    [Display(Name = "频次周期单位")]
    [DisplayName("频次周期单位")]
    public virtual FreqIntervalUnit FreqIntervalUnit { get; set; }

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
    /// 三方厂家数据频次唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据频次唯一标识")]
    [DisplayName("三方厂家数据频次唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
