using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人住院信息表访问客户端类
/// </summary>
[Description("病人住院信息表访问客户端类")]
public interface IPatientBeHospitalizedClient : ISetClient<SetPatientBeHospitalizedRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取病人住院信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PagePatientBeHospitalizedRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="PatientBeHospitalizedItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人住院信息表分页列表")]
    Task<IPagedList<PatientBeHospitalizedItemResponse>> PageAsync(PagePatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人住院信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListPatientBeHospitalizedRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="PatientBeHospitalizedItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人住院信息表列表")]
    Task<IEnumerable<PatientBeHospitalizedItemResponse>> GetListAsync(ListPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人住院信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyPatientBeHospitalizedRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="PatientBeHospitalizedResponse" path="/summary"/></returns>
    [DisplayName($"获取单条病人住院信息表对象实例")]
    Task<PatientBeHospitalizedResponse> GetAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息表护理级别
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetNurseLevelRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人住院信息表护理级别")]
    Task<bool> SetNurseLevelAsync(SetNurseLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息表病情状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetPathosisStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人住院信息表病情状态")]
    Task<bool> SetPathosisStatusAsync(SetPathosisStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息表贫困户类别
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetPatientTypeRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人住院信息表贫困户类别")]
    Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人住院信息表同步状态")]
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
    /// 删除病人住院信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyPatientBeHospitalizedRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除病人住院信息表")]
    Task<bool> DeleteAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    #endregion
}
