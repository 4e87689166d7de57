/*
 * Create-or-update payload for a third-party platform: its name, the adapter and provider it uses,
 * the host URL, the collection method, credentials, a disabled flag and a remark, tied to a
 * tenant.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置第三方平台请求类
/// </summary>
[Serializable]
[Description("设置第三方平台请求类")]
[DisplayName("设置第三方平台请求类")]
public class SetPlatformRequest : IBaseId, IName, IRemark, ICollectMethod
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }


    [Display(Name = "平台名称")]
    [DisplayName("平台名称")]
    public virtual string Name { get; set; }


    [Display(Name = "适配器 Id")]
    [DisplayName("适配器 Id")]
    public virtual long AdapterId { get; set; }


    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }


    [Display(Name = "平台主机地址")]
    [DisplayName("平台主机地址")]
    public virtual string HostUrl { get; set; }
    

    [Display(Name = "采集方式")]
    [DisplayName("采集方式")]
    public virtual CollectMethod CollectMethod { get; set; }


    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }


    /// <summary>
    /// Held here as plain text; HttpRequestLogRequest hides this kind of value only when it prints
    /// a log entry.
    /// </summary>
    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }


    [Display(Name = "已禁用")]
    [DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }


    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }


    /// <summary>
    /// TenantId is a plain property here; unlike SetTenantPlatformRequest, this class does not
    /// implement ITenantId.
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }
}
