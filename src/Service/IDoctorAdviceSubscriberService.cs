using System.ComponentModel;
using DotNetCore.CAP;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人医嘱信息订阅服务接口
/// </summary>
[Description("病人医嘱信息订阅服务接口")]
public interface IDoctorAdviceSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人医嘱信息订阅
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetAsync(SetDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置病人医嘱信息医嘱周期类别订阅
    /// </summary>
    /// <param name="request">设置病人医嘱信息医嘱周期类别编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetAdvicePeriodTypeAsync(SetAdvicePeriodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息同步状态订阅
    /// </summary>
    /// <param name="request">病人医嘱信息同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息同步结果订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成的病人医嘱信息订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

   

    /// <summary>
    /// 删除病人医嘱信息订阅
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>响应</returns>
    
    Task DeleteAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);
}
