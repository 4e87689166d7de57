using System.ComponentModel;
using DotNetCore.CAP;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 床位信息订阅服务接口
/// </summary>
[Description("床位信息订阅服务接口")]
public interface IBedInfoSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置床位信息订阅
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetAsync(SetBedInfoRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置床位信息床位状态订阅
    /// </summary>
    /// <param name="request">设置床位信息床位状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息同步状态订阅
    /// </summary>
    /// <param name="request">床位信息同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息同步结果订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成的床位信息订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

   

    /// <summary>
    /// 删除床位信息订阅
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>响应</returns>
    
    Task DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);
}
