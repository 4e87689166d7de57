using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 第三方平台订阅服务接口
/// </summary>
[Description("第三方平台订阅服务接口")]
public interface IPlatformSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置第三方平台采集方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetCollectMethodAsync(SetCollectMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetPlatformRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);
}
