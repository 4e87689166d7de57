using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// 医保报销目录信息列表元素响应类
    /// </summary>
    [Serializable]
    [Description("医保报销目录信息列表元素响应类")]
    [DisplayName("医保报销目录信息列表元素响应类")]
    public class HealthInsuranceDirectoryItemResponse : IResponse, IEntity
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
        /// 分类编码
        /// </summary>
        [Display(Name = "分类编码")]
        [DisplayName("分类编码")]
        public virtual string ClassificationCode { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        [Display(Name = "分类名称")]
        [DisplayName("分类名称")]
        public virtual string ClassificationName { get; set; }
        /// <summary>
        /// 药品类别
        /// </summary>
        [Display(Name = "药品类别")]
        [DisplayName("药品类别")]
        public virtual string DrugType { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        [Display(Name = "项目编码")]
        [DisplayName("项目编码")]
        public virtual string ItemCoding { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Display(Name = "项目名称")]
        [DisplayName("项目名称")]
        public virtual string ItemName { get; set; }
        /// <summary>
        /// 报销比例
        /// </summary>
        [Display(Name = "报销比例")]
        [DisplayName("报销比例")]
        public virtual string Ratio { get; set; }
        /// <summary>
        /// 是否停用
        /// </summary>
        [Display(Name = "是否停用")]
        [DisplayName("是否停用")]
        public virtual bool IsStop { get; set; }
        /// <summary>
        /// 启用时间
        /// </summary>
        [Display(Name = "启用时间")]
        [DisplayName("启用时间")]
        public virtual DateTime ActiveTime { get; set; }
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
