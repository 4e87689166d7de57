using System.ComponentModel;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 同步项访问客户端类
/// </summary>
[Description("同步项访问客户端类")]
public interface ISyncItemsClient:ISetClient<SetSyncItemsRequest>, IClient, ITransient, IPrivateDependency
{

    #region 分页列表查询

    /// <summary>
    /// 获取同步项分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>同步项集合</returns>
    [DisplayName("获取同步项分页列表")]
    Task<IPagedList<SyncItemsItemResponse>> PageAsync(PageSyncItemsRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 列表查询
    /// <summary>
    /// 获取同步项列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>同步项表集合</returns>
    [DisplayName("获取同步项列表")]
    Task<IEnumerable<SyncItemsItemResponse>> GetListAsync(ListSyncItemsRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 详情

    /// <summary>
    /// 获取单条同步项对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>同步项</returns>
    [DisplayName("获取单条同步项对象实例")]
    Task<SyncItemsResponse> GetAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 修改
    /// <summary>
    /// 同步同步项
    /// </summary>
    /// <param name="request">编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>同步结果</returns>
    Task<bool> SyncAsync(SyncRequest<SetSyncItemsRequest> request, CancellationToken cancellationToken = default);
    #endregion

    #region 删除

    /// <summary>
    /// 删除同步项
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除同步项")]
    Task<bool> DeleteAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);

    #endregion

    #region 获取MD5
    /// <summary>
    /// 通过第三方唯一标识获取数据MD5
    /// </summary>
    /// <param name="request">获取请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("通过第三方唯一标识获取数据MD5")]
    Task<string> GetMD5Async(GetOutRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 通过第三方唯一标识获取源数据MD5
    /// </summary>
    /// <param name="request">获取请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    [DisplayName("通过第三方唯一标识获取源数据MD5")]
    Task<string> GetOriginMd5Async(GetOutRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 通过第三方唯一标识获取在本平台 Id
    /// </summary>
    /// <param name="request">获取请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    [DisplayName("通过第三方唯一标识获取在本平台 Id")]
    Task<long> GetIdAsync(GetOutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 通过第三方唯一标识获取在本平台 Id
    /// </summary>
    /// <param name="request">获取请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    [DisplayName("通过第三方唯一标识获取在本平台 Id")]
    Task<long> GetBusinessIdAsync(GetBusinessIdRequest request, CancellationToken cancellationToken = default);
    
    #endregion
    
    #region 设置

    /// <summary>
    /// 设置业务平台唯一标识
    /// </summary>
    /// <param name="request">获取请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    [DisplayName("设置业务平台唯一标识")]
    Task<bool> SetBusinessIdAsync(SetBusinessIdRequest request, CancellationToken cancellationToken = default);

    #endregion
}
