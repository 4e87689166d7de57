using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 查询业务平台唯一标识请求
/// </summary>
public class GetBusinessIdRequest : IRequest
{
    /// <summary>
    /// 对应数据表
    /// </summary>
    [Display(Name = "对应数据表")]
    [DisplayName("对应数据表")]
    public virtual TableNames TableName { get; set; }


    /// <summary>
    /// 对应数据表中的主键 Id
    /// </summary>
    [Display(Name = "对应数据表中的主键 Id")]
    [DisplayName("对应数据表中的主键 Id")]
    public virtual long TableId { get; set; }
}
