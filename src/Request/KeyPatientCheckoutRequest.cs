using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 主键获取病人检验信息请求类
    /// </summary>
    [Serializable]
    [Description("带病人检验信息主键请求类")]
    [DisplayName("带病人检验信息主键请求类")]
    public class KeyPatientCheckoutRequest : IBaseId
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
