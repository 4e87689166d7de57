namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人费用明细信息表）访问客户端类
/// </summary>
[Description("病人费用明细信息表）访问客户端类")]
public interface IPatientCostsIndependentClient : ISetClient<SetPatientCostsIndependentRequest>
{
    /// <summary>
    /// 获取病人费用明细信息表）分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人费用明细信息表）分页列表")]
    Task<IPagedList<PatientCostsIndependentItemResponse>> PageAsync(PagePatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息表）列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人费用明细信息表）列表")]
    Task<IEnumerable<PatientCostsIndependentItemResponse>> GetListAsync(ListPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息表）对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人费用明细信息表）对象实例")]
    Task<PatientCostsIndependentResponse> GetAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）医保类型
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表）医保类型")]
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）支付方式
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表）支付方式")]
    Task<bool> SetPaymentMethodAsync(SetPaymentMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人费用明细信息表）同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息表）
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人费用明细信息表）")]
    Task<bool> DeleteAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);
}
