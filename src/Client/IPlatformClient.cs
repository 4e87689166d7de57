using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 第三方平台访问客户端类
/// </summary>
[Description("第三方平台访问客户端类")]
public interface IPlatformClient : ISetClient<SetPlatformRequest>, IClient, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取第三方平台分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>第三方平台集合</returns>
    [DisplayName("获取第三方平台分页列表")]
    Task<IPagedList<PlatformItemResponse>> PageAsync(PagePlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取第三方平台列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>第三方平台表集合</returns>
    [DisplayName("获取第三方平台列表")]
    Task<IEnumerable<PlatformItemResponse>> GetListAsync(ListPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条第三方平台对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>第三方平台</returns>
    [DisplayName("获取单条第三方平台对象实例")]
    Task<PlatformResponse> GetAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 修改

    /// <summary>
    /// 设置第三方平台采集方式
    /// </summary>
    /// <param name="request">采集方式编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置第三方平台采集方式")]
    Task<bool> SetCollectMethodAsync(SetCollectMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步第三方平台
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SyncAsync(SyncRequest<SetPlatformRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除第三方平台
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除第三方平台")]
    Task<bool> DeleteAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);
    #endregion

}
