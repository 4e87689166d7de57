namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人检验明细信息表访问客户端类
/// </summary>
[Description("病人检验明细信息表访问客户端类")]
public interface IPatientCheckoutDetailClient : ISetClient<SetPatientCheckoutDetailRequest>
{
    /// <summary>
    /// 获取病人检验明细信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人检验明细信息表分页列表")]
    Task<IPagedList<PatientCheckoutDetailItemResponse>> PageAsync(PagePatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检验明细信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人检验明细信息表列表")]
    Task<IEnumerable<PatientCheckoutDetailItemResponse>> GetListAsync(ListPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检验明细信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人检验明细信息表对象实例")]
    Task<PatientCheckoutDetailResponse> GetAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人检验明细信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息表高低标识
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人检验明细信息表高低标识")]
    Task<bool> SetHighLowFlagAsync(SetHighLowFlagRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检验明细信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人检验明细信息表")]
    Task<bool> DeleteAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);
}
