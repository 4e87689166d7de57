using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人血袋排台信息服务接口
/// </summary>
[Description("病人血袋排台信息服务接口")]
public interface IPatientBloodBagInfoService : ISyncService
{
    /// <summary>
    /// 获取病人血袋排台信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人血袋排台信息分页列表</returns>
    [DisplayName("获取病人血袋排台信息分页列表")]
    Task<IPagedList<PatientBloodBagInfoItemResponse>> PageAsync(PagePatientBloodBagInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人血袋排台信息列表
    /// </summary>
    /// <param name="request">获取病人血袋排台信息列表请求</param>
    /// <returns>病人血袋排台信息列表</returns>
    [DisplayName("获取病人血袋排台信息列表")]
    Task<IEnumerable<PatientBloodBagInfoItemResponse>> GetListAsync(ListPatientBloodBagInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人血袋排台信息对象实例
    /// </summary>
    /// <param name="request">病人血袋排台信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人血袋排台信息对象实例")]
    Task<PatientBloodBagInfoResponse> GetAsync(KeyPatientBloodBagInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息
    /// </summary>
    /// <param name="request">设置病人血袋排台信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息")]
    Task<bool> SetAsync(SetPatientBloodBagInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息同步状态
    /// </summary>
    /// <param name="request">设置病人血袋排台信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血液种类
    /// </summary>
    /// <param name="request">设置病人血袋排台信息血液种类请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息血液种类")]
    Task<bool> SetBloodKindAsync(SetBloodKindRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血型
    /// </summary>
    /// <param name="request">设置病人血袋排台信息血型请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息血型")]
    Task<bool> SetBloodTypeAsync(SetBloodTypeRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息输血途径
    /// </summary>
    /// <param name="request">设置病人血袋排台信息输血途径请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息输血途径")]
    Task<bool> SetBloodWayAsync(SetBloodWayRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人血袋排台信息
    /// </summary>
    /// <param name="request">删除病人血袋排台信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人血袋排台信息")]
    Task<bool> DeleteAsync(KeyPatientBloodBagInfoRequest request,  CancellationToken cancellationToken = default);
}
