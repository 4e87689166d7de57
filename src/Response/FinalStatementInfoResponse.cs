using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// 病人费用结算单信息对象响应类
    /// </summary>
    [Serializable]
    [Description("病人费用结算单信息对象响应类")]
    [DisplayName("病人费用结算单信息对象响应类")]
    public class FinalStatementInfoResponse : IResponse, IEntity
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
        /// 住院病人或门诊病人数据ID
        /// </summary>
        [Display(Name = "住院病人或门诊病人数据ID")]
        [DisplayName("住院病人或门诊病人数据ID")]
        public virtual string PatientId { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        [Display(Name = "身份证号")]
        [DisplayName("身份证号")]
        public virtual string IdCardNum { get; set; }
        /// <summary>
        /// 就诊/住院科室ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "就诊/住院科室ID，机构数据唯一标识")]
        [DisplayName("就诊/住院科室ID，机构数据唯一标识")]
        public virtual long OrgId { get; set; }
        /// <summary>
        /// 就诊/住院科室名称
        /// </summary>
        [Display(Name = "就诊/住院科室名称")]
        [DisplayName("就诊/住院科室名称")]
        public virtual string OrgName { get; set; }
        /// <summary>
        /// 费用来源
        /// </summary>
        [Display(Name = "费用来源")]
        [DisplayName("费用来源")]
        public virtual int CostsRootIn { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        [Display(Name = "业务流水号")]
        [DisplayName("业务流水号")]
        public virtual string BusinessNo { get; set; }
        /// <summary>
        /// 医疗机构类型
        /// </summary>
        [Display(Name = "医疗机构类型")]
        [DisplayName("医疗机构类型")]
        public virtual string MedicalInstitutionsType { get; set; }
        /// <summary>
        /// 医疗机构名称
        /// </summary>
        [Display(Name = "医疗机构名称")]
        [DisplayName("医疗机构名称")]
        public virtual string MedicalInstitutionsName { get; set; }
        /// <summary>
        /// 医疗保险类型
        /// </summary>
        [Display(Name = "医疗保险类型")]
        [DisplayName("医疗保险类型")]
        public virtual string MedicalInsuranceType { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [Display(Name = "总金额")]
        [DisplayName("总金额")]
        public virtual decimal TotalMoney { get; set; }
        /// <summary>
        /// 统筹基金支付金额
        /// </summary>
        [Display(Name = "统筹基金支付金额")]
        [DisplayName("统筹基金支付金额")]
        public virtual decimal ConsolidatedFundPay { get; set; }
        /// <summary>
        /// 其他支付金额
        /// </summary>
        [Display(Name = "其他支付金额")]
        [DisplayName("其他支付金额")]
        public virtual decimal OtherPay { get; set; }
        /// <summary>
        /// 个人现金支付金额
        /// </summary>
        [Display(Name = "个人现金支付金额")]
        [DisplayName("个人现金支付金额")]
        public virtual decimal OneSelfCashPay { get; set; }
        /// <summary>
        /// 个人自费金额
        /// </summary>
        [Display(Name = "个人自费金额")]
        [DisplayName("个人自费金额")]
        public virtual decimal OneSelfPay { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        [Display(Name = "复核人")]
        [DisplayName("复核人")]
        public virtual string Reviewer { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        [Display(Name = "收款人")]
        [DisplayName("收款人")]
        public virtual string Payee { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        [Display(Name = "结算时间")]
        [DisplayName("结算时间")]
        public virtual DateTime CutoffTime { get; set; }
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
    }
}
