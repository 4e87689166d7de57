using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Rendanix.Model;

namespace Rendanix.DataSync;

/// <summary>
/// 外部请求接口
/// </summary>
public interface IExternalRequest : IRequest
{
    #region TenantId
    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    long TenantId { get; set; }
    #endregion

    #region ProviderName
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    string ProviderName { get; set; }
    #endregion
}
