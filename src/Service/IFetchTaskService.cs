using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 抓取任务服务接口
/// </summary>
[Description("抓取任务服务接口")]
public interface IFetchTaskService : IService, ITransient, IPrivateDependency
{
    #region 列表查询

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务集合</returns>
    [DisplayName("获取抓取任务列表")]
    Task<IEnumerable<FetchTaskItem>> GetTasksAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务集合</returns>
    [DisplayName("获取抓取任务分页列表")]
    Task<IPagedList<FetchTaskItemResponse>> PageAsync(PageFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务表集合</returns>
    [DisplayName("获取抓取任务列表")]
    Task<IEnumerable<FetchTaskItemResponse>> GetListAsync(ListFetchTaskRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 详情

    /// <summary>
    /// 获取单条抓取任务对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务</returns>
    [DisplayName("获取单条抓取任务对象实例")]
    Task<FetchTaskResponse> GetAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 增量、编辑

    /// <summary>
    /// 设置抓取任务
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置抓取任务")]
    Task<bool> SetAsync(SetFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步抓取任务
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("同步抓取任务")]
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除抓取任务
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除抓取任务")]
    Task<bool> DeleteAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    #endregion

}
