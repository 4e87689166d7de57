using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 租户平台关系访问客户端类
/// </summary>
[Description("租户平台关系访问客户端类")]
public interface ITenantPlatformClient : ISetClient<SetTenantPlatformRequest>, IClient, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取租户平台关系分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户平台关系集合</returns>
    [DisplayName("获取租户平台关系分页列表")]
    Task<IPagedList<TenantPlatformItemResponse>> PageAsync(PageTenantPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取租户平台关系列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户平台关系表集合</returns>
    [DisplayName("获取租户平台关系列表")]
    Task<IEnumerable<TenantPlatformItemResponse>> GetListAsync(ListTenantPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条租户平台关系对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户平台关系</returns>
    [DisplayName("获取单条租户平台关系对象实例")]
    Task<TenantPlatformResponse> GetAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 修改

    /// <summary>
    /// 设置租户平台启/禁用状态
    /// </summary>
    /// <param name="request">启/禁用状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置租户平台启/禁用状态")]
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步租户平台关系
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SyncAsync(SyncRequest<SetTenantPlatformRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除租户平台关系
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除租户平台关系")]
    Task<bool> DeleteAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

}
