using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 床位信息表访问客户端类
/// </summary>
[Description("床位信息表访问客户端类")]
public interface IBedInfoClient : ISetClient<SetBedInfoRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取床位信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageBedInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="BedInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取床位信息表分页列表")]
    Task<IPagedList<BedInfoItemResponse>> PageAsync(PageBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取床位信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListBedInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="BedInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取床位信息表列表")]
    Task<IEnumerable<BedInfoItemResponse>> GetListAsync(ListBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条床位信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyBedInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="BedInfoResponse" path="/summary"/></returns>
    [DisplayName($"获取单条床位信息表对象实例")]
    Task<BedInfoResponse> GetAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息表床位状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetBedStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置床位信息表床位状态")]
    Task<bool> SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置床位信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步结果</summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>重新同步所有未成功推送的数据</summary>
    /// <param name="dateTime">指定时间</param>
    /// <param name="cancellationToken"></param>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除床位信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyBedInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除床位信息表")]
    Task<bool> DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);

    #endregion
}
