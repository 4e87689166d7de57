/*
 * Carries the tenant, endpoint, provider and credential values a filter works with, copied either
 * from an adapter or from an event bus message plus a service provider. The parameterless
 * constructor delegates to the adapter constructor with null, so every value stays at its default.
 * No constructor sets DataType or Attributes, so whoever builds the context must assign them;
 * ExecutingContext.GetValue reflects over its Payload through DataType.
 */
using Furion.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync;

/// <summary>
/// 筛选上下文抽象基类
/// </summary>
public class FilterContext
{
    /// <summary>
    /// 筛选上下文抽象基类构造函数
    /// </summary>
    /// <param name="adapter"></param>
    public FilterContext(IAdapter? adapter)
    {
        // A null adapter is accepted and leaves every property at its default, including a null
        // ServiceProvider.
        if (adapter is not null)
        {
            TenantId = adapter.TenantId;
            BaseUri = adapter.BaseUri;
            ProviderName = adapter.ProviderName;
            AppKey = adapter.AppKey;
            AppSecret = adapter.AppSecret;
            // ServiceProvider is get-only, so these constructors are the only place it can be
            // assigned.
            ServiceProvider = adapter.ServiceProvider;
        }
    }

    /// <summary>
    /// 筛选上下文抽象基类构造函数
    /// </summary>
    /// <param name="message"></param>
    /// <param name="serviceProvider"></param>
    public FilterContext(EventBusMessage? message, IServiceProvider serviceProvider)
    {
        // Without a message, only the service provider is copied and the other values stay at
        // their defaults.
        if (message != null)
        {
            TenantId = message.TenantId;
            BaseUri = message.BaseUri;
            ProviderName = message.ProviderName;
            AppKey = message.AppKey;
            AppSecret = message.AppSecret;
        }
        // A null provider is skipped here, which leaves ServiceProvider null.
        if (serviceProvider != null) ServiceProvider = serviceProvider;
    }

    /// <summary>
    /// 筛选上下文抽象基类构造函数
    /// </summary>
    public FilterContext() : this(adapter: default)
    {
    }

    /// <summary>
    /// IServiceProvider 服务提供器
    /// </summary>
    public virtual IServiceProvider ServiceProvider { get; }

    /// <summary>
    /// 租户 Id
    /// </summary>
    [DisplayName("租户Id")]
    [Display(Name = "租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 基本URI
    /// </summary>
    [Display(Name = "基本URI")]
    [DisplayName("基本URI")]
    public virtual string BaseUri { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [DisplayName("提供程序名称")]
    [Display(Name = "提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证
    /// </summary>
    [DisplayName("第三方用户唯一凭证")]
    [Display(Name = "第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证密钥
    /// </summary>
    [DisplayName("第三方用户唯一凭证密钥")]
    [Display(Name = "第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }

    /// <summary>
    /// 类型
    /// </summary>
    public Type DataType { get; set; }

    /// <summary>
    /// 特性集合
    /// </summary>
    public IEnumerable<FilterAttribute> Attributes { get; set; }
}
