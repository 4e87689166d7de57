using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人费用结算单信息访问客户端类
/// </summary>
[Description("病人费用结算单信息访问客户端类")]
public interface IFinalStatementInfoClient : ISetClient<SetFinalStatementInfoRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取病人费用结算单信息分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageFinalStatementInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FinalStatementInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人费用结算单信息分页列表")]
    Task<IPagedList<FinalStatementInfoItemResponse>> PageAsync(PageFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用结算单信息列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListFinalStatementInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FinalStatementInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人费用结算单信息列表")]
    Task<IEnumerable<FinalStatementInfoItemResponse>> GetListAsync(ListFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用结算单信息对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFinalStatementInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FinalStatementInfoResponse" path="/summary"/></returns>
    [DisplayName($"获取单条病人费用结算单信息对象实例")]
    Task<FinalStatementInfoResponse> GetAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息费用来源
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetCostsRootInRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人费用结算单信息费用来源")]
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人费用结算单信息同步状态")]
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
    /// 删除病人费用结算单信息
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFinalStatementInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除病人费用结算单信息")]
    Task<bool> DeleteAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    #endregion
}
