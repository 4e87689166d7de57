using Rendanix.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Enums;
using Rendanix.Model;
using Rendanix.Model.Request;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人门诊信息服务接口
/// </summary>
[Description("病人门诊信息服务接口")]
public interface IPatientOutServiceService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人门诊信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人门诊信息分页列表")]
    Task<IPagedList<PatientOutServiceItemResponse>> PageAsync(PagePatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人门诊信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人门诊信息列表")]
    Task<IEnumerable<PatientOutServiceItemResponse>> GetListAsync(ListPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人门诊信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人门诊信息对象实例")]
    Task<PatientOutServiceResponse?> GetAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人门诊信息")]
    Task<bool> SetAsync(SetPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息贫困户类别
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人门诊信息贫困户类别")]
    Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人门诊信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人门诊信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人门诊信息")]
    Task<bool> DeleteAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default);

}
