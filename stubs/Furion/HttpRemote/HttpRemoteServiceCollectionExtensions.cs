// 替代品：Furion HttpRemote（包源未提供）……HTTP 远程请求服务的依赖注入注册
using Furion.HttpRemote;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
/// HTTP 远程请求服务注册拓展
/// </summary>
public static class HttpRemoteServiceCollectionExtensions
{
    /// <summary>
    /// 注册 <see cref="IHttpRemoteService"/>（单例）及 IHttpClientFactory
    /// </summary>
    /// <param name="services"><see cref="IServiceCollection"/></param>
    /// <returns><see cref="IServiceCollection"/></returns>
    public static IServiceCollection AddHttpRemote(this IServiceCollection services)
    {
        ArgumentNullException.ThrowIfNull(services);

        services.AddHttpClient();
        services.TryAddSingleton<IHttpRemoteService, HttpRemoteService>();
        return services;
    }
}
