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
/// 病人转科信息服务接口
/// </summary>
[Description("病人转科信息服务接口")]
public interface IPatientTransferOrgService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人转科信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人转科信息分页列表")]
    Task<IPagedList<PatientTransferOrgItemResponse>> PageAsync(PagePatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人转科信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人转科信息列表")]
    Task<IEnumerable<PatientTransferOrgItemResponse>> GetListAsync(ListPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人转科信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人转科信息对象实例")]
    Task<PatientTransferOrgResponse?> GetAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人转科信息")]
    Task<bool> SetAsync(SetPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人转科信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人转科信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人转科信息")]
    Task<bool> DeleteAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

}
