using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response
{
    /// <summary> 
    /// <para>表名：PatientCostsIndependentItem</para>
    /// <para>表描述：病人费用明细信息表）列表元素响应类</para>
    /// </summary>
    [Serializable]
    [Description("病人费用明细信息表）列表元素响应类")]
    [DisplayName("病人费用明细信息表）列表元素响应类")]
    public class PatientCostsIndependentItemResponse : IResponse, IEntity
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
        /// 病人唯一标识
        /// </summary>
        [Display(Name = "病人唯一标识")]
        [DisplayName("病人唯一标识")]
        public virtual long PatientId { get; set; }

        /// <summary>
        /// 医疗结构名称
        /// </summary>
        [Display(Name = "医疗结构名称")]
        [DisplayName("医疗结构名称")]
        public virtual string? HospitalName { get; set; }

        /// <summary>
        /// 医疗机构代码
        /// </summary>
        [Display(Name = "医疗机构代码")]
        [DisplayName("医疗机构代码")]
        public virtual string? HospitalCode { get; set; }

        /// <summary>
        /// 费用产生科室名称
        /// </summary>
        [Display(Name = "费用产生科室名称")]
        [DisplayName("费用产生科室名称")]
        public virtual string? OrgName { get; set; }

        /// <summary>
        /// 费用类别
        /// </summary>
        [Display(Name = "费用类别")]
        [DisplayName("费用类别")]
        public virtual string? CostType { get; set; }

        /// <summary>
        /// 费用编码
        /// </summary>
        [Display(Name = "费用编码")]
        [DisplayName("费用编码")]
        public virtual string? CostCode { get; set; }

        /// <summary>
        /// 费用名称
        /// </summary>
        [Display(Name = "费用名称")]
        [DisplayName("费用名称")]
        public virtual string? CostName { get; set; }

        /// <summary>
        /// 费用医保编码
        /// </summary>
        [Display(Name = "费用医保编码")]
        [DisplayName("费用医保编码")]
        public virtual string? MedicareCode { get; set; }

        /// <summary>
        /// 费用医保名称
        /// </summary>
        [Display(Name = "费用医保名称")]
        [DisplayName("费用医保名称")]
        public virtual string? MedicareName { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [Display(Name = "单价")]
        [DisplayName("单价")]
        public virtual decimal UnitPrice { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [Display(Name = "单位")]
        [DisplayName("单位")]
        public virtual string? Unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Display(Name = "数量")]
        [DisplayName("数量")]
        public virtual decimal Quantity { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [Display(Name = "总金额")]
        [DisplayName("总金额")]
        public virtual decimal TotalMoney { get; set; }

        /// <summary>
        /// 医保类别
        /// </summary>
        [Display(Name = "医保类别")]
        [DisplayName("医保类别")]
        public virtual int MedicareType { get; set; }

        /// <summary>
        /// 已经报销金额
        /// </summary>
        [Display(Name = "已经报销金额")]
        [DisplayName("已经报销金额")]
        public virtual decimal YetBackMoney { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [Display(Name = "支付方式")]
        [DisplayName("支付方式")]
        public virtual int PaymentMethod { get; set; }

        /// <summary>
        /// 收费产生时间
        /// </summary>
        [Display(Name = "收费产生时间")]
        [DisplayName("收费产生时间")]
        public virtual DateTime CostDate { get; set; }

        /// <summary>
        /// 费用结算时间
        /// </summary>
        [Display(Name = "费用结算时间")]
        [DisplayName("费用结算时间")]
        public virtual DateTime CutoffTime { get; set; }

        /// <summary>
        /// 消费方式
        /// </summary>
        [Display(Name = "消费方式")]
        [DisplayName("消费方式")]
        public virtual string? ConsumptionType { get; set; }

        /// <summary>
        /// 收费人员名称
        /// </summary>
        [Display(Name = "收费人员名称")]
        [DisplayName("收费人员名称")]
        public virtual string? CostUserName { get; set; }

        /// <summary>
        /// 检索码
        /// </summary>
        [Display(Name = "检索码")]
        [DisplayName("检索码")]
        public virtual string? RetrievalCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DisplayName("备注")]
        public virtual string? Remark { get; set; }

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
        /// 三方厂家住院费用明细数据唯一标识
        /// </summary>
        [Display(Name = "三方厂家住院费用明细数据唯一标识")]
        [DisplayName("三方厂家住院费用明细数据唯一标识")]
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

        /// <summary>
        /// 业务流水号（同一次的费用信息的业务流水号应该一致
        /// </summary>
        [Display(Name = "业务流水号（同一次的费用信息的业务流水号应该一致")]
        [DisplayName("业务流水号（同一次的费用信息的业务流水号应该一致")]
        public virtual string? BusinessSerialNo { get; set; }
    }
}
