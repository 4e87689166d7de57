/*
 * Create-or-update payload for the link between a tenant and a platform, with its own credentials,
 * a disabled flag and a remark.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置租户平台关系请求类
/// </summary>
[Serializable]
[Description("设置租户平台关系请求类")]
[DisplayName("设置租户平台关系请求类")]
public class SetTenantPlatformRequest : IBaseId, ITenantId, IRemark
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }


    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }


    [Display(Name = "平台 Id")]
    [DisplayName("平台 Id")]
    public virtual long PlatformId { get; set; }


    /// <summary>
    /// The link carries its own AppKey and AppSecret, separate from the fields with the same names
    /// on SetPlatformRequest.
    /// </summary>
    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }


    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }


    [Display(Name = "已禁用")]
    [DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }


    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
}
