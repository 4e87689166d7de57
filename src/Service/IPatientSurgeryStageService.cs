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
/// 病人手术排台信息服务接口
/// </summary>
[Description("病人手术排台信息服务接口")]
public interface IPatientSurgeryStageService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人手术排台信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人手术排台信息分页列表")]
    Task<IPagedList<PatientSurgeryStageItemResponse>> PageAsync(PagePatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术排台信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人手术排台信息列表")]
    Task<IEnumerable<PatientSurgeryStageItemResponse>> GetListAsync(ListPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术排台信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人手术排台信息对象实例")]
    Task<PatientSurgeryStageResponse?> GetAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人手术排台信息")]
    Task<bool> SetAsync(SetPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息麻醉方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人手术排台信息麻醉方式")]
    Task<bool> SetNarcosisTypeAsync(SetNarcosisTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人手术排台信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术排台信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人手术排台信息")]
    Task<bool> DeleteAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

}
