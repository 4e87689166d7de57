using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 设置机构与操作员关系信息
    /// </summary>
    [Serializable]
    [Description("设置机构与操作员关系信息请求类")]
    [DisplayName("设置机构与操作员关系信息请求类")]
    public class SetOrgUserRelationRequest : ITenantId, IEntity, IUserId, IOrgId, IRemark, IBaseId,IExternalRequest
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
        /// 机构唯一标识
        /// </summary>
        [Display(Name = "机构唯一标识")]
        [DisplayName("机构唯一标识")]
        public virtual long OrgId { get; set; }

        /// <summary>
        /// 操作员数据唯一标识
        /// </summary>
        [Display(Name = "操作员数据唯一标识")]
        [DisplayName("操作员数据唯一标识")]
        public virtual long UserId { get; set; }

        /// <summary>
        /// 是否是直属机构
        /// </summary>
        [Display(Name = "是否是直属机构")]
        [DisplayName("是否是直属机构")]
        public virtual bool IsDirect { get; set; }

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
    }
 
    
}
