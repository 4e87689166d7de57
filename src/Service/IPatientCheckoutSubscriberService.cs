using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检验信息订阅服务接口
/// </summary>
[Description("病人检验信息订阅服务接口")]
public interface IPatientCheckoutSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人检验信息
    /// </summary>
    /// <param name="request">设置病人检验信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息检查报告文件数据方式
    /// </summary>
    /// <param name="request">设置病人检验信息检查报告文件数据方式请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息同步状态
    /// </summary>
    /// <param name="request">设置病人检验信息同步状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息同步结果
    /// </summary>
    /// <param name="request">设置病人检验信息同步结果请求参数</param>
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
    /// 删除病人检验信息
    /// </summary>
    /// <param name="request">删除病人检验信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default);
}
