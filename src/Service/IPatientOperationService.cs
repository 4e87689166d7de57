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
/// 病人手术记录信息服务接口
/// </summary>
[Description("病人手术记录信息服务接口")]
public interface IPatientOperationService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人手术记录信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人手术记录信息分页列表")]
    Task<IPagedList<PatientOperationItemResponse>> PageAsync(PagePatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术记录信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人手术记录信息列表")]
    Task<IEnumerable<PatientOperationItemResponse>> GetListAsync(ListPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术记录信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人手术记录信息对象实例")]
    Task<PatientOperationResponse?> GetAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人手术记录信息")]
    Task<bool> SetAsync(SetPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人手术记录信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术记录信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人手术记录信息")]
    Task<bool> DeleteAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);

}
