using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人血袋排台信息列表元素响应类
/// </summary>  
[DisplayName("病人血袋排台信息列表元素响应类")]
[Description("病人血袋排台信息列表元素响应类")]
[Serializable]
public class PatientBloodBagInfoItemResponse : IResponse, IEntity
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
    /// 病人住院信息唯一标识
    /// </summary>
    [DisplayName("病人住院信息唯一标识")]
    [Display(Name = "病人住院信息唯一标识")]
    public virtual long BeHospitalizedId { get; set; }

    /// <summary>
    /// 病人所属机构ID，机构数据唯一标识
    /// </summary>
    [DisplayName("病人所属机构ID，机构数据唯一标识")]
    [Display(Name = "病人所属机构ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 输血医嘱ID，三方厂家数据医嘱唯一标识
    /// </summary>
    [DisplayName("输血医嘱ID，三方厂家数据医嘱唯一标识")]
    [Display(Name = "输血医嘱ID，三方厂家数据医嘱唯一标识")]
    public virtual long AdviceId { get; set; }

    /// <summary>
    /// RHD
    /// </summary>
    [DisplayName("RHD")]
    [Display(Name = "RHD")]
    public virtual string BloodRHD { get; set; }

    /// <summary>
    /// 血液种类
    /// </summary>
    [DisplayName("血液种类")]
    [Display(Name = "血液种类")]
    public virtual string BloodKind { get; set; }

    /// <summary>
    /// 血型
    /// </summary>
    [DisplayName("血型")]
    [Display(Name = "血型")]
    public virtual string BloodType { get; set; }

    /// <summary>
    /// 输血容量
    /// </summary>
    [DisplayName("输血容量")]
    [Display(Name = "输血容量")]
    public virtual decimal BloodVolume { get; set; }

    /// <summary>
    /// 输血量单位
    /// </summary>
    [DisplayName("输血量单位")]
    [Display(Name = "输血量单位")]
    public virtual string BloodUnit { get; set; }

    /// <summary>
    /// 输血途径
    /// </summary>
    [DisplayName("输血途径")]
    [Display(Name = "输血途径")]
    public virtual string BloodWay { get; set; }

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
    /// 三方厂家数据病人血袋信息唯一标识
    /// </summary>
    [DisplayName("三方厂家数据病人血袋信息唯一标识")]
    [Display(Name = "三方厂家数据病人血袋信息唯一标识")]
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
    /// 领取时间
    /// </summary>
    [DisplayName("领取时间")]
    [Display(Name = "领取时间")]
    public virtual DateTime ReceiveDate { get; set; }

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
