using Rendanix.Model.Request;
using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 抓取任务触发器访问客户端类
/// </summary>
[Description("抓取任务触发器访问客户端类")]
public interface IFetchTaskTriggerClient : ISetClient<SetFetchTaskTriggerRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取抓取任务触发器分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageFetchTaskTriggerRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskTriggerItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取抓取任务触发器分页列表")]
    Task<IPagedList<FetchTaskTriggerItemResponse>> PageAsync(PageFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务触发器列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListFetchTaskTriggerRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskTriggerItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取抓取任务触发器列表")]
    Task<IEnumerable<FetchTaskTriggerItemResponse>> GetListAsync(ListFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条抓取任务触发器对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFetchTaskTriggerRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskTriggerResponse" path="/summary"/></returns>
    [DisplayName($"获取单条抓取任务触发器对象实例")]
    Task<FetchTaskTriggerResponse> GetAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器Cron 表达式格式化类型
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetCronStringFormatRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置抓取任务触发器Cron 表达式格式化类型")]
    Task<bool> SetCronStringFormatAsync(SetCronStringFormatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务触发器
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFetchTaskTriggerRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除抓取任务触发器")]
    Task<bool> DeleteAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 远程同步数据
    /// </summary>
    /// <param name="request"></param>
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskTriggerRequest> request, CancellationToken cancellationToken = default);

    #endregion
}
