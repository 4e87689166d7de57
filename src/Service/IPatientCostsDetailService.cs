using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人费用明细信息服务接口
/// </summary>
[Description("病人费用明细信息服务接口")]
public interface IPatientCostsDetailService : ISyncService
{
    /// <summary>
    /// 获取病人费用明细信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人费用明细信息分页列表</returns>
    [DisplayName("获取病人费用明细信息分页列表")]
    Task<IPagedList<PatientCostsDetailItemResponse>> PageAsync(PagePatientCostsDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息列表
    /// </summary>
    /// <param name="request">获取病人费用明细信息列表请求</param>
    /// <returns>病人费用明细信息列表</returns>
    [DisplayName("获取病人费用明细信息列表")]
    Task<IEnumerable<PatientCostsDetailItemResponse>> GetListAsync(ListPatientCostsDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息对象实例
    /// </summary>
    /// <param name="request">病人费用明细信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人费用明细信息对象实例")]
    Task<PatientCostsDetailResponse> GetAsync(KeyPatientCostsDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息
    /// </summary>
    /// <param name="request">设置病人费用明细信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息")]
    Task<bool> SetAsync(SetPatientCostsDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息医保类型
    /// </summary>
    /// <param name="request">设置病人费用明细信息医保类型请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息医保类型")]
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息费用来源
    /// </summary>
    /// <param name="request">设置病人费用明细信息费用来源请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息费用来源")]
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息同步状态
    /// </summary>
    /// <param name="request">设置病人费用明细信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息
    /// </summary>
    /// <param name="request">删除病人费用明细信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人费用明细信息")]
    Task<bool> DeleteAsync(KeyPatientCostsDetailRequest request,  CancellationToken cancellationToken = default);
}
