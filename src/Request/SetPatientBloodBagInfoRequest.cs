using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 设置病人血袋排台信息
    /// </summary>
    [Serializable]
    [Description("设置病人血袋排台信息请求类")]
    [DisplayName("设置病人血袋排台信息请求类")]
    public class SetPatientBloodBagInfoRequest : ITenantId, IEntity, IOrgId, IRemark, IBloodKind, IBloodType, IBloodWay, IBaseId,IOriginMd5,IExternalRequest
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
        /// 输血医嘱ID，三方厂家数据医嘱唯一标识
        /// </summary>
        [Display(Name = "输血医嘱ID，三方厂家数据医嘱唯一标识")]
        [DisplayName("输血医嘱ID，三方厂家数据医嘱唯一标识")]
        public virtual long AdviceId { get; set; }

        /// <summary>
        /// RHD
        /// </summary>
        [Display(Name = "RHD")]
        [DisplayName("RHD")]
        public virtual string BloodRHD { get; set; }

        /// <summary>
        /// 血液种类
        /// </summary>
        [Display(Name = "血液种类")]
        [DisplayName("血液种类")]
        public virtual Rendanix.Model.BloodKind BloodKind { get; set; }

        /// <summary>
        /// 血型
        /// </summary>
        [Display(Name = "血型")]
        [DisplayName("血型")]
        public virtual Rendanix.Model.BloodType BloodType { get; set; }

        /// <summary>
        /// 输血容量
        /// </summary>
        [Display(Name = "输血容量")]
        [DisplayName("输血容量")]
        public virtual decimal BloodVolume { get; set; }

        /// <summary>
        /// 输血量单位
        /// </summary>
        [Display(Name = "输血量单位")]
        [DisplayName("输血量单位")]
        public virtual string BloodUnit { get; set; }

        /// <summary>
        /// 输血途径
        /// </summary>
        [Display(Name = "输血途径")]
        [DisplayName("输血途径")]
        public virtual Rendanix.Model.BloodWay BloodWay { get; set; }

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
        /// 三方厂家数据病人血袋信息唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据病人血袋信息唯一标识")]
        [DisplayName("三方厂家数据病人血袋信息唯一标识")]
        public virtual string OutId { get; set; }

        /// <summary>
        /// 源数据MD5
        /// </summary>
        [Display(Name = "源数据MD5")]
        [DisplayName("源数据MD5")]
        public virtual string OriginMd5 { get; set; }

        /// <summary>
        /// 领取时间
        /// </summary>
        [Display(Name = "领取时间")]
        [DisplayName("领取时间")]
        public virtual DateTime ReceiveDate { get; set; }
    }
 
    
}
