using System.ComponentModel;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 抓取任务触发器服务接口
/// </summary>
[Description("抓取任务触发器服务接口")]
public interface IFetchTaskTriggerService : IService, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取抓取任务触发器分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务触发器集合</returns>
    [DisplayName("获取抓取任务触发器分页列表")]
    Task<IPagedList<FetchTaskTriggerItemResponse>> PageAsync(PageFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务触发器列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务触发器表集合</returns>
    [DisplayName("获取抓取任务触发器列表")]
    Task<IEnumerable<FetchTaskTriggerItemResponse>> GetListAsync(ListFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 详情

    /// <summary>
    /// 获取单条抓取任务触发器对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>抓取任务触发器</returns>
    [DisplayName("获取单条抓取任务触发器对象实例")]
    Task<FetchTaskTriggerResponse> GetAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 增量、编辑

    /// <summary>
    /// 设置抓取任务触发器
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置抓取任务触发器")]
    Task<bool> SetAsync(SetFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置抓取任务触发器Cron 表达式格式化类型
    /// </summary>
    /// <param name="request">设置抓取任务触发器Cron 表达式格式化类型编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置抓取任务触发器Cron 表达式格式化类型")]
    Task<bool> SetCronStringFormatAsync(SetCronStringFormatRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置抓取任务触发器启/禁用状态
    /// </summary>
    /// <param name="request">抓取任务触发器启/禁用状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步抓取任务触发器
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("同步抓取任务触发器")]
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskTriggerRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除抓取任务触发器
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除抓取任务触发器")]
    Task<bool> DeleteAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    #endregion

}
