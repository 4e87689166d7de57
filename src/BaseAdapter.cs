using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Furion.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 抽象基础适配器
/// </summary>
public abstract class BaseAdapter : IAdapter, ITransient, IPrivateDependency
{
    /// <summary>
    /// The provider the adapter was built with, kept so the service helpers below resolve from it.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// <inheritdoc cref="BaseAdapter"/>
    /// </summary>
    /// <param name="serviceProvider"></param>
    protected BaseAdapter(IServiceProvider serviceProvider)
    {
        // Registered as transient and private, so every resolution gets a fresh adapter with its
        // own tenant and credential settings.
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// 当前提供程序服务提供器
    /// </summary>
    public virtual IServiceProvider ServiceProvider { get => _serviceProvider; }

    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 当前提供程序描述
    /// </summary>
    [Display(Name = "当前提供程序描述")]
    [DisplayName("当前提供程序描述")]
    public abstract string Description { get; }

    /// <summary>
    /// 基本URI
    /// </summary>
    [Display(Name = "基本URI")]
    [DisplayName("基本URI")]
    public virtual string BaseUri { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证
    /// </summary>
    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证密钥
    /// </summary>
    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 获取必要的服务
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns>T</returns>
    protected T GetRequiredService<T>() => _serviceProvider.GetRequiredService<T>();

    /// <summary>
    /// 获取服务
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns>T</returns>
    protected T GetService<T>() => _serviceProvider.GetService<T>();
}
