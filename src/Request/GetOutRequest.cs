using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 通过业务平台ID查询三方Id请求
/// </summary>
public class GetOutRequest : IRequest
{
    /// <summary>
    /// 对应数据表
    /// </summary>
    [Display(Name = "对应数据表")]
    [DisplayName("对应数据表")]
    public virtual TableNames TableName { get; set; }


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
}
