namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人血袋排台信息表访问客户端类
/// </summary>
[Description("病人血袋排台信息表访问客户端类")]
public interface IPatientBloodBagInfoClient : ISetClient<SetPatientBloodBagInfoRequest>
{
    /// <summary>
    /// 获取病人血袋排台信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人血袋排台信息表分页列表")]
    Task<IPagedList<PatientBloodBagInfoItemResponse>> PageAsync(PagePatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人血袋排台信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人血袋排台信息表列表")]
    Task<IEnumerable<PatientBloodBagInfoItemResponse>> GetListAsync(ListPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人血袋排台信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人血袋排台信息表对象实例")]
    Task<PatientBloodBagInfoResponse> GetAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人血袋排台信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息表血液种类
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人血袋排台信息表血液种类")]
    Task<bool> SetBloodKindAsync(SetBloodKindRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息表血型
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人血袋排台信息表血型")]
    Task<bool> SetBloodTypeAsync(SetBloodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息表输血途径
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人血袋排台信息表输血途径")]
    Task<bool> SetBloodWayAsync(SetBloodWayRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人血袋排台信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人血袋排台信息表")]
    Task<bool> DeleteAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);
}
