using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 设置机构负责人信息
    /// </summary>
    [Serializable]
    [Description("设置机构负责人信息请求类")]
    [DisplayName("设置机构负责人信息请求类")]
    public class SetOrgLeaderInfoRequest : ITenantId, IEntity, IUserId, IOrgId, IRemark, IUserType, IBaseId,IExternalRequest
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
        /// 级别
        /// </summary>
        [Display(Name = "级别")]
        [DisplayName("级别")]
        public virtual int Level { get; set; }
        /// <summary>
        /// 操作员类型
        /// </summary>
        [Display(Name = "操作员类型")]
        [DisplayName("操作员类型")]
        public virtual Rendanix.Model.UserType UserType { get; set; }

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
