/*
 * Holds a single tenant as a serializable record with no logic, using the same members, types and
 * labels as TenantItemResponse. It carries the tenant's identity and name, a third-party key and
 * secret pair, a disabled flag, a remark and a business platform identifier, together with the
 * timestamps and soft-delete flag required by IEntity. All members are virtual auto-properties
 * without checks, so whatever a caller assigns is stored unchanged.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response;

/// <summary>
///     租户对象响应类
/// </summary>
[Serializable]
[Description("租户对象响应类")]
[DisplayName("租户对象响应类")]
public class TenantResponse : IResponse, IEntity
{
    /// <inheritdoc cref="IEntity.Id"/>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// Tenant name as plain text; no Required or length attribute applies, so a null or empty value
    /// passes unchanged.
    /// </summary>
    [Display(Name = "")]
    [DisplayName("")]
    public virtual string Name { get; set; }

    /// <summary>
    ///     第三方用户唯一凭证
    /// </summary>
    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }

    /// <summary>
    ///     第三方用户唯一凭证密钥
    /// </summary>
    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }

    /// <summary>
    ///     已禁用
    /// </summary>
    [Display(Name = "已禁用")]
    [DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    ///     业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <inheritdoc cref="IEntity.CreateTime" />
    [Display(Name = "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <inheritdoc cref="IEntity.ModifyTime" />
    [Display(Name = "更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <inheritdoc cref="IEntity.IsDeleted" />
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
