using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Enums;

namespace Rendanix.DataSync.Response;

/// <summary>
///     同步项对象响应类
/// </summary>
[Serializable]
[Description("同步项对象响应类")]
[DisplayName("同步项对象响应类")]
public class SyncItemsResponse : IResponse, IEntity
{
    /// <inheritdoc cref="IEntity.Id"/>
    [Display(Name = "主键")]
    [DisplayName("主键")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     对应数据表
    /// </summary>
    [Display(Name = "对应数据表")]
    [DisplayName("对应数据表")]
    public virtual string TableName { get; set; }

    /// <summary>
    ///     对应数据表中的主键 Id
    /// </summary>
    [Display(Name = "对应数据表中的主键 Id")]
    [DisplayName("对应数据表中的主键 Id")]
    public virtual long TableId { get; set; }

    /// <summary>
    ///     提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    ///     三方数据唯一标识
    /// </summary>
    [Display(Name = "三方数据唯一标识")]
    [DisplayName("三方数据唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    ///     业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }
    
    /// <summary>
    ///     数据MD5
    /// </summary>
    [Display(Name = "数据MD5")]
    [DisplayName("数据MD5")]
    public virtual string DataMD5 { get; set; }
}
