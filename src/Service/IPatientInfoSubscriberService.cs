using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人基础信息订阅服务接口
/// </summary>
[Description("病人基础信息订阅服务接口")]
public interface IPatientInfoSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人基础信息
    /// </summary>
    /// <param name="request">设置病人基础信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息性别
    /// </summary>
    /// <param name="request">设置病人基础信息性别请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息证件类型
    /// </summary>
    /// <param name="request">设置病人基础信息证件类型请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息同步状态
    /// </summary>
    /// <param name="request">设置病人基础信息同步状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息同步结果
    /// </summary>
    /// <param name="request">设置病人基础信息同步结果请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置同步未完成状态
    /// </summary>
    /// <param name="request">设置同步未完成状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人基础信息
    /// </summary>
    /// <param name="request">删除病人基础信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default);
}
