using DotNetCore.CAP;
using System.ComponentModel;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 数据拉取/推送适配器订阅服务接口
/// </summary>
[Description("数据拉取/推送适配器订阅服务接口")]
public interface IAdaptersSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置数据拉取/推送适配器订阅
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>
    Task SetAsync(SetAdaptersRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 同步数据拉取/推送适配器订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>
    Task SyncAsync(SyncRequest<SetAdaptersRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除数据拉取/推送适配器订阅
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>响应</returns>
    Task DeleteAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);
}
