namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人费用明细信息表访问客户端类
/// </summary>
[Description("病人费用明细信息表访问客户端类")]
public interface IPatientCostsDetailClient : ISetClient<SetPatientCostsDetailRequest>
{
    /// <summary>
    /// 获取病人费用明细信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人费用明细信息表分页列表")]
    Task<IPagedList<PatientCostsDetailItemResponse>> PageAsync(PagePatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人费用明细信息表列表")]
    Task<IEnumerable<PatientCostsDetailItemResponse>> GetListAsync(ListPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人费用明细信息表对象实例")]
    Task<PatientCostsDetailResponse> GetAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表医保类型
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表医保类型")]
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表费用来源
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表费用来源")]
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人费用明细信息表")]
    Task<bool> DeleteAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default);
}
