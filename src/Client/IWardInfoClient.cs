using System.ComponentModel;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病房信息表访问客户端类
/// </summary>
[Description("病房信息表访问客户端类")]
public interface IWardInfoClient : ISetClient<SetWardInfoRequest>, IClient, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取病房信息表分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病房信息表集合</returns>
    [DisplayName("获取病房信息表分页列表")]
    Task<IPagedList<WardInfoItemResponse>> PageAsync(PageWardInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取病房信息表列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病房信息表表集合</returns>
    [DisplayName("获取病房信息表列表")]
    Task<IEnumerable<WardInfoItemResponse>> GetListAsync(ListWardInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条病房信息表对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病房信息表</returns>
    [DisplayName("获取单条病房信息表对象实例")]
    Task<WardInfoResponse> GetAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 修改

    /// <summary>
    /// 设置病房信息表同步状态
    /// </summary>
    /// <param name="request">病房信息表同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置病房信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病房信息表同步结果
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成的病房信息表
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);


    #endregion

    #region 删除

    /// <summary>
    /// 删除病房信息表
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除病房信息表")]
    Task<bool> DeleteAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

}
