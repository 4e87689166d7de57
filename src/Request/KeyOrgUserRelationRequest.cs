using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 主键获取机构与操作员关系信息请求类
    /// </summary>
    [Serializable]
    [Description("带机构与操作员关系信息主键请求类")]
    [DisplayName("带机构与操作员关系信息主键请求类")]
    public class KeyOrgUserRelationRequest : IBaseId
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [Display(Name = "主键Id")]
        [DisplayName("主键Id")]
        [Required(ErrorMessage = "{0}不能为空")]
        public virtual long Id { get; set; }
    }
}
