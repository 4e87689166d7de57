/*
 * Common contract for pull and push adapters. It holds the tenant, the base URI, the third-party
 * key and secret, and the provider name, plus a service provider for resolving dependencies. The
 * Furion ITransient marker registers implementations with a transient lifetime.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Furion.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 数据拉取/推送适配器接口
/// </summary>
public interface IAdapter : ITransient
{
    /// <summary>
    /// ServiceProvider
    /// </summary>
    public IServiceProvider ServiceProvider { get; }

    #region TenantId
    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    long TenantId { get; set; }
    #endregion

    /// <summary>
    /// 基本URI
    /// </summary>
    [Display(Name = "基本URI")]
    [DisplayName("基本URI")]
    string BaseUri { get; set; }

    #region AppKey
    /// <summary>
    /// 第三方用户唯一凭证
    /// </summary>
    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    string AppKey { get; set; }
    #endregion

    #region AppSecret
    /// <summary>
    /// 第三方用户唯一凭证密钥
    /// </summary>
    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    string AppSecret { get; set; }
    #endregion

    #region ProviderName
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    string ProviderName { get; set; }
    #endregion

    #region Description
    /// <summary>
    /// Unlike the other members, Description has no setter, so each implementation supplies its own
    /// text.
    /// </summary>
    [Display(Name = "当前提供程序描述")]
    [DisplayName("当前提供程序描述")]
    string Description { get; }
    #endregion
}
