using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 设置病人检验明细信息
    /// </summary>
    [Serializable]
    [Description("设置病人检验明细信息请求类")]
    [DisplayName("设置病人检验明细信息请求类")]
    public class SetPatientCheckoutDetailRequest : ITenantId, IEntity, ICode, IRemark, IHighLowFlag, IName, IBaseId,IOriginMd5,IExternalRequest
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
        public virtual Rendanix.Model.HighLowFlag HighLowFlag { get; set; }

        /// <summary>
        /// 检验报告时间
        /// </summary>
        [Display(Name = "检验报告时间")]
        [DisplayName("检验报告时间")]
        public virtual DateTime ReportTime { get; set; }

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
        /// 三方厂家数据病人检验明细信息唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据病人检验明细信息唯一标识")]
        [DisplayName("三方厂家数据病人检验明细信息唯一标识")]
        public virtual string OutId { get; set; }

        /// <summary>
        /// 源数据MD5
        /// </summary>
        [Display(Name = "源数据MD5")]
        [DisplayName("源数据MD5")]
        public virtual string OriginMd5 { get; set; }
    }
 
    
}
