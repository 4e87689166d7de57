namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人基础信息表访问客户端类
/// </summary>
[Description("病人基础信息表访问客户端类")]
public interface IPatientInfoClient : ISetClient<SetPatientInfoRequest>
{
    /// <summary>
    /// 获取病人基础信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人基础信息表分页列表")]
    Task<IPagedList<PatientInfoItemResponse>> PageAsync(PagePatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人基础信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人基础信息表列表")]
    Task<IEnumerable<PatientInfoItemResponse>> GetListAsync(ListPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人基础信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人基础信息表对象实例")]
    Task<PatientInfoResponse> GetAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息表性别
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人基础信息表性别")]
    Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息表证件类型
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人基础信息表证件类型")]
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人基础信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人基础信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人基础信息表")]
    Task<bool> DeleteAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default);
}
