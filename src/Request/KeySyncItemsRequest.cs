/*
 * Identifies one sync item by primary key; a failed Required check reports the message with "主键"
 * as the field name.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带同步项主键请求类
/// </summary>
[Serializable]
[Description("带同步项主键请求类")]
[DisplayName("带同步项主键请求类")]
public class KeySyncItemsRequest : IBaseId
{
    [Display(Name = "主键")]
    [DisplayName("主键")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
