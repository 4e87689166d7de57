using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 机构与操作员关系信息订阅服务接口
/// </summary>
[Description("机构与操作员关系信息订阅服务接口")]
public interface IOrgUserRelationSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置机构与操作员关系信息
    /// </summary>
    Task SetAsync(SetOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息同步状态
    /// </summary>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息同步结果
    /// </summary>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成机构与操作员关系信息
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构与操作员关系信息
    /// </summary>
    Task DeleteAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default);
}
