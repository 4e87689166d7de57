/*
 * Create-or-update payload for a sync item, which links a row in a local table (TableName plus
 * TableId) to a provider's record identified by OutId.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置同步项请求类
/// </summary>
[Serializable]
[Description("设置同步项请求类")]
[DisplayName("设置同步项请求类")]
public class SetSyncItemsRequest : IBaseId, IOriginMd5
{
    [Display(Name = "主键")]
    [DisplayName("主键")]
    public virtual long Id { get; set; }


    [Display(Name = "对应数据表")]
    [DisplayName("对应数据表")]
    public virtual string TableName { get; set; }


    [Display(Name = "对应数据表中的主键 Id")]
    [DisplayName("对应数据表中的主键 Id")]
    public virtual long TableId { get; set; }


    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }


    [Display(Name = "三方数据唯一标识")]
    [DisplayName("三方数据唯一标识")]
    public virtual string OutId { get; set; }


    /// <summary>
    /// Two digests travel together: DataMD5 here, and OriginMd5, which the IOriginMd5 interface
    /// requires.
    /// </summary>
    [Display(Name = "数据MD5")]
    [DisplayName("数据MD5")]
    public virtual string DataMD5 { get; set; }


    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
