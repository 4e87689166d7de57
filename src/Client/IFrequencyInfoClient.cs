using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医嘱频次信息表访问客户端类
/// </summary>
[Description("医嘱频次信息表访问客户端类")]
public interface IFrequencyInfoClient : ISetClient<SetFrequencyInfoRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取医嘱频次信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageFrequencyInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FrequencyInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取医嘱频次信息表分页列表")]
    Task<IPagedList<FrequencyInfoItemResponse>> PageAsync(PageFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医嘱频次信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListFrequencyInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FrequencyInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取医嘱频次信息表列表")]
    Task<IEnumerable<FrequencyInfoItemResponse>> GetListAsync(ListFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医嘱频次信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFrequencyInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="FrequencyInfoResponse" path="/summary"/></returns>
    [DisplayName($"获取单条医嘱频次信息表对象实例")]
    Task<FrequencyInfoResponse> GetAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息表频次周期单位
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetFreqIntervalUnitRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置医嘱频次信息表频次周期单位")]
    Task<bool> SetFreqIntervalUnitAsync(SetFreqIntervalUnitRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置医嘱频次信息表同步状态")]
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
    /// 删除医嘱频次信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyFrequencyInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除医嘱频次信息表")]
    Task<bool> DeleteAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    #endregion
}
