using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 抓取任务触发器订阅服务接口
/// </summary>
[Description("抓取任务触发器订阅服务接口")]
public interface IFetchTaskTriggerSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置抓取任务触发器
    /// </summary>
    Task SetAsync(SetFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器Cron表达式
    /// </summary>
    Task SetCronStringFormatAsync(SetCronStringFormatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器启用状态
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步抓取任务触发器
    /// </summary>
    Task SyncAsync(SyncRequest<SetFetchTaskTriggerRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务触发器
    /// </summary>
    Task DeleteAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);
}
