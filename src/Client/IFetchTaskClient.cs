using Rendanix.Model.Request;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 抓取任务访问客户端类
/// </summary>
[Description("抓取任务访问客户端类")]
public interface IFetchTaskClient : ISetClient<SetFetchTaskRequest>, IScoped
{
    #region Public 方法

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskItem" path="/summary"/>列表</returns>
    [DisplayName($"获取抓取任务列表")]
    Task<IEnumerable<FetchTaskItem>> GetTasksAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageFetchTaskRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取抓取任务分页列表")]
    Task<IPagedList<FetchTaskItemResponse>> PageAsync(PageFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListFetchTaskRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取抓取任务列表")]
    Task<IEnumerable<FetchTaskItemResponse>> GetListAsync(ListFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条抓取任务对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFetchTaskRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FetchTaskResponse" path="/summary"/></returns>
    [DisplayName($"获取单条抓取任务对象实例")]
    Task<FetchTaskResponse> GetAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 远程同步数据
    /// </summary>
    /// <param name="request"></param>
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFetchTaskRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除抓取任务")]
    Task<bool> DeleteAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    #endregion
}
