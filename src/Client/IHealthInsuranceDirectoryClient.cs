using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医保报销目录信息表访问客户端类
/// </summary>
[Description("医保报销目录信息表访问客户端类")]
public interface IHealthInsuranceDirectoryClient : ISetClient<SetHealthInsuranceDirectoryRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取医保报销目录信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageHealthInsuranceDirectoryRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="HealthInsuranceDirectoryItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取医保报销目录信息表分页列表")]
    Task<IPagedList<HealthInsuranceDirectoryItemResponse>> PageAsync(PageHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医保报销目录信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListHealthInsuranceDirectoryRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="HealthInsuranceDirectoryItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取医保报销目录信息表列表")]
    Task<IEnumerable<HealthInsuranceDirectoryItemResponse>> GetListAsync(ListHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医保报销目录信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyHealthInsuranceDirectoryRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="HealthInsuranceDirectoryResponse" path="/summary"/></returns>
    [DisplayName($"获取单条医保报销目录信息表对象实例")]
    Task<HealthInsuranceDirectoryResponse> GetAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置医保报销目录信息表同步状态")]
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
    /// 删除医保报销目录信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyHealthInsuranceDirectoryRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除医保报销目录信息表")]
    Task<bool> DeleteAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    #endregion
}
