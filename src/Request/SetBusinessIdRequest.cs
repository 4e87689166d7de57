using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置业务平台唯一标识请求
/// </summary>
public class SetBusinessIdRequest : IRequest
{
    /// <summary>
    /// 对应数据表
    /// </summary>
    [Display(Name = "对应数据表")]
    [DisplayName("对应数据表")]
    public virtual string TableName { get; set; }


    /// <summary>
    /// 对应数据表中的主键 Id
    /// </summary>
    [Display(Name = "对应数据表中的主键 Id")]
    [DisplayName("对应数据表中的主键 Id")]
    public virtual long TableId { get; set; }


    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }
}
